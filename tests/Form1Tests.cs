/*
 * Drives Form1 through reflection. Its private timer and link handlers are called directly instead
 * of waiting for real timers or clicks, and the gauges' ValueChange events record what each tick
 * sets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AxBGV2ActiveXTrialLib;
using BeauGaugeExample017;
using Xunit;

namespace BeauGauge.Tests
{
    public class Form1Tests
    {
        /// <summary>
        /// Looks up a private instance handler by name and calls it `times` times, with a null
        /// sender and empty arguments.
        /// </summary>
        private static void Tick(Form1 form, string handler, int times)
        {
            MethodInfo method = typeof(Form1).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance);
            for (int i = 0; i < times; i++)
                method.Invoke(form, new object[] { null, EventArgs.Empty });
        }

        /// <summary>
        /// Returns a list that fills as events arrive. An event with the wrong value name fails the
        /// assertion inside the handler.
        /// </summary>
        private static List<double> Heard(Form1 form, string gauge, string name)
        {
            var heard = new List<double>();
            ((AxBeauGaugeCtrlTrial)form.Controls[gauge]).ValueChange += (sName, fValue) =>
            {
                Assert.Equal(name, sName);
                heard.Add(fValue);
            };
            return heard;
        }

        [Fact]
        public void StartsWithFiveGaugesAndTheLink()
        {
            using (var form = new Form1())
            {
                for (int i = 1; i <= 5; i++)
                    Assert.IsType<AxBeauGaugeCtrlTrial>(form.Controls["axBeauGaugeCtrlTrial" + i]);
                Assert.IsType<LinkLabel>(form.Controls["linkLabel1"]);
            }
        }

        [Fact]
        public void Timer1SweepsPointer1OnGauges1And5()
        {
            using (var form = new Form1())
            {
                List<double> gauge1 = Heard(form, "axBeauGaugeCtrlTrial1", "Pointer1");
                List<double> gauge5 = Heard(form, "axBeauGaugeCtrlTrial5", "Pointer1");
                Tick(form, "timer1_Tick", 102);
                // After 102 ticks the values are 0 through 100 and then 0 again, so the sweep
                // wraps right after reaching 100.
                var expected = Enumerable.Range(0, 101).Select(i => (double)i).Concat(new[] { 0.0 });
                Assert.Equal(expected, gauge1);
                Assert.Equal(expected, gauge5);
            }
        }

        [Fact]
        public void Timer2BlinksImageStateIndicator1OnGauge4()
        {
            using (var form = new Form1())
            {
                List<double> gauge4 = Heard(form, "axBeauGaugeCtrlTrial4", "ImageStateIndicator1");
                Tick(form, "timer2_Tick", 3);
                // Three ticks give 1, 0, 1, so the indicator starts on and then alternates.
                Assert.Equal(new[] { 1.0, 0.0, 1.0 }, gauge4);
            }
        }

        [Fact]
        public void LinkClickSwallowsAFailedStart()
        {
            using (var form = new Form1())
            {
                var link = (LinkLabel)form.Controls["linkLabel1"];
                MethodInfo method = typeof(Form1).GetMethod("linkLabel1_LinkClicked", BindingFlags.NonPublic | BindingFlags.Instance);
                // The test passes only if the handler returns without throwing; Invoke would wrap
                // any exception in TargetInvocationException.
                method.Invoke(form, new object[] { link, new LinkLabelLinkClickedEventArgs(link.Links[0]) });
            }
        }
    }
}
