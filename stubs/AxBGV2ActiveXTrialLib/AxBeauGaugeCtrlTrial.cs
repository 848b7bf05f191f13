// Stand-in for AxBGV2ActiveXTrialLib.AxBeauGaugeCtrlTrial, the AxHost wrapper that aximp generates
// from the BeauGauge V2 ActiveX trial control (CLSID E6E4F07D-732F-4E80-9497-BFD7403DEE10).
// The control is the vendor's native renderer and cannot be had here, and Mono's AxHost cannot host
// ActiveX (AxHost.CreateHandle throws NotSupportedException), so this plain control takes its place:
// it keeps the values and plots it is given, raises ValueChange and paints them as text and lines.
// It draws no gauge designs; it refuses every licence.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using BGV2ActiveXTrialLib;

namespace AxBGV2ActiveXTrialLib
{
    public class AxBeauGaugeCtrlTrial : System.Windows.Forms.Control, System.ComponentModel.ISupportInitialize, BGV2ActiveXTrialLib.BeauGaugeCtrlTrial
    {
        private readonly Dictionary<string, double> values = new Dictionary<string, double>();
        private readonly Dictionary<string, List<PointF>> plots = new Dictionary<string, List<PointF>>();

        public event _BeauGaugeCtrlTrialEvents_ValueChangeEventHandler ValueChange;

        /// <summary>
        /// OcxState is only kept here. On AxHost, setting it loads the persisted state into the
        /// ActiveX control.
        /// </summary>
        public System.Windows.Forms.AxHost.State OcxState { get; set; }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        public int SetValue(string sName, double fValue)
        {
            values[sName] = fValue;
            ValueChange?.Invoke(sName, fValue);
            Invalidate();
            return 0;
        }

        public int AddPlotPoint(string sName, double x, double y)
        {
            if (!plots.ContainsKey(sName))
                plots[sName] = new List<PointF>();
            plots[sName].Add(new PointF((float)x, (float)y));
            Invalidate();
            return 0;
        }

        public int ClearPlot()
        {
            plots.Clear();
            Invalidate();
            return 0;
        }

        public void SetBackgroundColor(int nR, int nG, int nB)
        {
            BackColor = Color.FromArgb(nR, nG, nB);
        }

        public int GetCtrlPtr()
        {
            return Handle.ToInt32();
        }

        public void AboutBox()
        {
            MessageBox.Show("BeauGauge V2 ActiveX trial control", "About");
        }

        public int InitLicense(string s1, string s2, string s3, string s4)
        {
            return -1;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            e.Graphics.DrawRectangle(Pens.Black, 0, 0, Width - 1, Height - 1);
            float y = 2;
            foreach (KeyValuePair<string, double> value in values)
            {
                string text = value.Key + ": " + value.Value;
                e.Graphics.DrawString(text, Font, Brushes.Black, new RectangleF(2, y, Width - 4, Height - y));
                y += e.Graphics.MeasureString(text, Font, Width - 4).Height;
            }
            foreach (List<PointF> plot in plots.Values)
            {
                if (plot.Count > 1)
                    e.Graphics.DrawLines(Pens.Blue, plot.ToArray());
            }
        }
    }
}
