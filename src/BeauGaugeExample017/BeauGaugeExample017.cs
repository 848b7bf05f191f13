/*
 * Hosts five ActiveX gauge controls, whose saved state is loaded from the form's resources, and
 * animates them with two timers. The 30 ms timer sweeps one pointer value across gauges 1 and 5,
 * and the 600 ms timer blinks an indicator on gauge 4. A link label opens a web page.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;

namespace BeauGaugeExample017
{
   public class Form1 : System.Windows.Forms.Form
   {
      private AxBGV2ActiveXTrialLib.AxBeauGaugeCtrlTrial axBeauGaugeCtrlTrial1;
      private AxBGV2ActiveXTrialLib.AxBeauGaugeCtrlTrial axBeauGaugeCtrlTrial2;
      private AxBGV2ActiveXTrialLib.AxBeauGaugeCtrlTrial axBeauGaugeCtrlTrial3;
      private AxBGV2ActiveXTrialLib.AxBeauGaugeCtrlTrial axBeauGaugeCtrlTrial4;
      private AxBGV2ActiveXTrialLib.AxBeauGaugeCtrlTrial axBeauGaugeCtrlTrial5;
      private System.Windows.Forms.LinkLabel linkLabel1;
      private System.Windows.Forms.Timer timer1;
      private System.Windows.Forms.Timer timer2;
      private System.ComponentModel.IContainer components;

      /// <summary>
      /// Pointer value shared by gauges 1 and 5, stepped by 1 on each 30 ms tick.
      /// </summary>
      double fPointer1 = 0;
      /// <summary>
      /// State to write on the next 600 ms tick; starts true, so the indicator's first state is on.
      /// </summary>
      bool bNextIndicatorOn = true;
    
      public Form1()
      {
         InitializeComponent();
      }
 
      protected override void Dispose( bool disposing )
      {
         if (disposing )
         {
            if (components != null)
            {
               components.Dispose();
            }
         }
         base.Dispose( disposing );
      }

      private void InitializeComponent()
      {
		this.components = new System.ComponentModel.Container();
		System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(Form1));
		this.axBeauGaugeCtrlTrial1 = new AxBGV2ActiveXTrialLib.AxBeauGaugeCtrlTrial();
		this.axBeauGaugeCtrlTrial2 = new AxBGV2ActiveXTrialLib.AxBeauGaugeCtrlTrial();
		this.axBeauGaugeCtrlTrial3 = new AxBGV2ActiveXTrialLib.AxBeauGaugeCtrlTrial();
		this.axBeauGaugeCtrlTrial4 = new AxBGV2ActiveXTrialLib.AxBeauGaugeCtrlTrial();
		this.axBeauGaugeCtrlTrial5 = new AxBGV2ActiveXTrialLib.AxBeauGaugeCtrlTrial();
		this.linkLabel1 = new System.Windows.Forms.LinkLabel();
		this.timer1 = new System.Windows.Forms.Timer(this.components);
		this.timer2 = new System.Windows.Forms.Timer(this.components);
		((System.ComponentModel.ISupportInitialize)(this.axBeauGaugeCtrlTrial1)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.axBeauGaugeCtrlTrial2)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.axBeauGaugeCtrlTrial3)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.axBeauGaugeCtrlTrial4)).BeginInit();
		((System.ComponentModel.ISupportInitialize)(this.axBeauGaugeCtrlTrial5)).BeginInit();
		this.SuspendLayout();
		// 
		// axBeauGaugeCtrlTrial1
		// 
		this.axBeauGaugeCtrlTrial1.Enabled = true;
		this.axBeauGaugeCtrlTrial1.Location = new System.Drawing.Point(74, 8);
		this.axBeauGaugeCtrlTrial1.Name = "axBeauGaugeCtrlTrial1";
		this.axBeauGaugeCtrlTrial1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axBeauGaugeCtrlTrial1.OcxState")));
		this.axBeauGaugeCtrlTrial1.Size = new System.Drawing.Size(140, 140);
		this.axBeauGaugeCtrlTrial1.TabIndex = 0;
		// 
		// axBeauGaugeCtrlTrial2
		// 
		this.axBeauGaugeCtrlTrial2.Enabled = true;
		this.axBeauGaugeCtrlTrial2.Location = new System.Drawing.Point(266, 8);
		this.axBeauGaugeCtrlTrial2.Name = "axBeauGaugeCtrlTrial2";
		this.axBeauGaugeCtrlTrial2.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axBeauGaugeCtrlTrial2.OcxState")));
		this.axBeauGaugeCtrlTrial2.Size = new System.Drawing.Size(140, 140);
		this.axBeauGaugeCtrlTrial2.TabIndex = 1;
		// 
		// axBeauGaugeCtrlTrial3
		// 
		this.axBeauGaugeCtrlTrial3.Enabled = true;
		this.axBeauGaugeCtrlTrial3.Location = new System.Drawing.Point(8, 176);
		this.axBeauGaugeCtrlTrial3.Name = "axBeauGaugeCtrlTrial3";
		this.axBeauGaugeCtrlTrial3.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axBeauGaugeCtrlTrial3.OcxState")));
		this.axBeauGaugeCtrlTrial3.Size = new System.Drawing.Size(80, 80);
		this.axBeauGaugeCtrlTrial3.TabIndex = 2;
		// 
		// axBeauGaugeCtrlTrial4
		// 
		this.axBeauGaugeCtrlTrial4.Enabled = true;
		this.axBeauGaugeCtrlTrial4.Location = new System.Drawing.Point(104, 176);
		this.axBeauGaugeCtrlTrial4.Name = "axBeauGaugeCtrlTrial4";
		this.axBeauGaugeCtrlTrial4.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axBeauGaugeCtrlTrial4.OcxState")));
		this.axBeauGaugeCtrlTrial4.Size = new System.Drawing.Size(80, 80);
		this.axBeauGaugeCtrlTrial4.TabIndex = 3;
		// 
		// axBeauGaugeCtrlTrial5
		// 
		this.axBeauGaugeCtrlTrial5.Enabled = true;
		this.axBeauGaugeCtrlTrial5.Location = new System.Drawing.Point(200, 174);
		this.axBeauGaugeCtrlTrial5.Name = "axBeauGaugeCtrlTrial5";
		this.axBeauGaugeCtrlTrial5.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("axBeauGaugeCtrlTrial5.OcxState")));
		this.axBeauGaugeCtrlTrial5.Size = new System.Drawing.Size(272, 80);
		this.axBeauGaugeCtrlTrial5.TabIndex = 4;
		// 
		// linkLabel1
		// 
		this.linkLabel1.Location = new System.Drawing.Point(24, 272);
		this.linkLabel1.Name = "linkLabel1";
		this.linkLabel1.Size = new System.Drawing.Size(168, 23);
		this.linkLabel1.TabIndex = 5;
		this.linkLabel1.TabStop = true;
		this.linkLabel1.Text = "www.gaugevendor.example";
		this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
		// 
		// timer1
		// 
		this.timer1.Enabled = true;
		this.timer1.Interval = 30;
		this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
		// 
		// timer2
		// 
		this.timer2.Enabled = true;
		this.timer2.Interval = 600;
		this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
		// 
		// Form1
		// 
		this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
		this.ClientSize = new System.Drawing.Size(480, 301);
		this.Controls.Add(this.linkLabel1);
		this.Controls.Add(this.axBeauGaugeCtrlTrial5);
		this.Controls.Add(this.axBeauGaugeCtrlTrial4);
		this.Controls.Add(this.axBeauGaugeCtrlTrial3);
		this.Controls.Add(this.axBeauGaugeCtrlTrial2);
		this.Controls.Add(this.axBeauGaugeCtrlTrial1);
		this.MaximizeBox = false;
		this.MinimizeBox = false;
		this.Name = "Form1";
		this.Text = "BeauGaugeExample017 - Visual C# .NET 2003";
		((System.ComponentModel.ISupportInitialize)(this.axBeauGaugeCtrlTrial1)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.axBeauGaugeCtrlTrial2)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.axBeauGaugeCtrlTrial3)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.axBeauGaugeCtrlTrial4)).EndInit();
		((System.ComponentModel.ISupportInitialize)(this.axBeauGaugeCtrlTrial5)).EndInit();
		this.ResumeLayout(false);

	  }

      [STAThread]
      static void Main()
      {
         Application.Run( new Form1() );
      }

      private void linkLabel1_LinkClicked(object sender, System.Windows.Forms.LinkLabelLinkClickedEventArgs e)
      {
	     // Launch failures are swallowed so a click never raises an exception.
	     try
         {
            System.Diagnostics.Process.Start ( "http://www.gaugevendor.example" );
         }
         catch (Exception)
         {
         }
      }

      private void timer1_Tick(object sender, EventArgs e)
      {
         axBeauGaugeCtrlTrial1.SetValue ( "Pointer1", fPointer1 );
		 axBeauGaugeCtrlTrial5.SetValue ( "Pointer1", fPointer1 );

		 fPointer1 += 1;
         // 100 is still shown; the step to 101 resets to 0, so one sweep covers 101 values, about
         // 3 seconds.
         if ( fPointer1 > 100 )
            fPointer1 = 0;
      }

      private void timer2_Tick(object sender, EventArgs e)
      {
         if ( bNextIndicatorOn )
            axBeauGaugeCtrlTrial4.SetValue("ImageStateIndicator1", 1.0);
         else
            axBeauGaugeCtrlTrial4.SetValue("ImageStateIndicator1", 0.0);

		 // Flipped after writing, so the indicator alternates on and off every 600 ms.
		 bNextIndicatorOn = !bNextIndicatorOn;
      }
   }
}
