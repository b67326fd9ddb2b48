/*
 * Shows today's date in three calendars next to an analog clock and a digital time label. The
 * constructor builds the layout, calls Init once to fill in the clock offset and the date labels,
 * then starts a timer whose ticks rewrite only the time label. The date labels change only when
 * Init is called again.
 */
namespace ValdaLor.ToolsUC {
	using System;
	using System.Drawing;
	using System.ComponentModel;
	using System.Windows.Forms;
	using ValdaLor.Classes;
	using ValdaLor.AnalogClock;


	/// <summary>
	/// Summary description for ZamanTools.
	/// </summary>
	public class ZamanTools : System.Windows.Forms.UserControl {
		/// <summary> 
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox gbZaman;
		private System.Windows.Forms.Label lblEaster;
		private System.Windows.Forms.Label lblHijri;
		private System.Windows.Forms.Label lblGregorian;
		private System.Windows.Forms.Label lblZamantarh;
		private ValdaLor.AnalogClock.Clock clock1;
		private System.Windows.Forms.Timer timer1;

		public ZamanTools() {
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

			// Init must run after InitializeComponent because it writes into the labels and the
			// clock that method creates.
			Init();
			// lblGregorian is skipped here, so it keeps the Times New Roman font set in the
			// designer code.
			lblZamantarh.Font = ControlTools.GetSoftwareFontSmall();
			lblHijri.Font = ControlTools.GetSoftwareFontSmall();
			lblEaster.Font = ControlTools.GetSoftwareFontSmall();
			timer1.Start();
		}

		public void Init() {
			// ساعت
			clock1.UtcOffset = System.TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now);
			// تاریخ
			lblZamantarh.Text = Formatting.PersianDateHelper.GetDayOfWeekName(DateTime.Today) +
								" " + Formatting.PersianDateHelper.PersianDateToWords(DateTime.Today);
			lblGregorian.Text = DateTime.Today.ToLongDateString();
			lblHijri.Text = Zaman.GetQamariDay(DateTime.Today) +
							" " + Zaman.GetLongQamariDate(DateTime.Today);
		}

		private void timer1_Tick(object sender, System.EventArgs e) {
			lblEaster.Text = DateTime.Now.ToString("HH:mm:ss");
		}

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (components != null) {
					// The timer was created with components as its container, so this also
					// disposes it.
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code
		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			this.gbZaman = new System.Windows.Forms.GroupBox();
			this.lblEaster = new System.Windows.Forms.Label();
			this.lblHijri = new System.Windows.Forms.Label();
			this.lblGregorian = new System.Windows.Forms.Label();
			this.lblZamantarh = new System.Windows.Forms.Label();
			this.clock1 = new ValdaLor.AnalogClock.Clock();
			this.timer1 = new System.Windows.Forms.Timer(this.components);
			this.gbZaman.SuspendLayout();
			this.SuspendLayout();
			// 
			// gbZaman
			// 
			this.gbZaman.Controls.Add(this.lblEaster);
			this.gbZaman.Controls.Add(this.lblHijri);
			this.gbZaman.Controls.Add(this.lblGregorian);
			this.gbZaman.Controls.Add(this.lblZamantarh);
			this.gbZaman.Controls.Add(this.clock1);
			this.gbZaman.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gbZaman.Location = new System.Drawing.Point(0, 0);
			this.gbZaman.Name = "gbZaman";
			this.gbZaman.Size = new System.Drawing.Size(447, 210);
			this.gbZaman.TabIndex = 16;
			this.gbZaman.TabStop = false;
			// 
			// lblEaster
			// 
			this.lblEaster.Location = new System.Drawing.Point(18, 149);
			this.lblEaster.Name = "lblEaster";
			this.lblEaster.Size = new System.Drawing.Size(220, 30);
			this.lblEaster.TabIndex = 19;
			this.lblEaster.Text = "16:55:45";
			this.lblEaster.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblHijri
			// 
			this.lblHijri.Location = new System.Drawing.Point(18, 108);
			this.lblHijri.Name = "lblHijri";
			this.lblHijri.Size = new System.Drawing.Size(220, 30);
			this.lblHijri.TabIndex = 20;
			this.lblHijri.Text = "2013 نوامبر ";
			this.lblHijri.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblGregorian
			// 
			this.lblGregorian.Font = new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.lblGregorian.Location = new System.Drawing.Point(18, 67);
			this.lblGregorian.Name = "lblGregorian";
			this.lblGregorian.Size = new System.Drawing.Size(220, 30);
			this.lblGregorian.TabIndex = 21;
			this.lblGregorian.Text = "2012 نوامبر 4";
			this.lblGregorian.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// lblZamantarh
			// 
			this.lblZamantarh.Location = new System.Drawing.Point(18, 26);
			this.lblZamantarh.Name = "lblZamantarh";
			this.lblZamantarh.Size = new System.Drawing.Size(220, 30);
			this.lblZamantarh.TabIndex = 22;
			this.lblZamantarh.Text = "دوشنبه دوم آبان سال 1392";
			this.lblZamantarh.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// clock1
			// 
			this.clock1.AccessibleDescription = "";
			this.clock1.AccessibleName = "";
			this.clock1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.clock1.BackColor = System.Drawing.Color.White;
			this.clock1.BigMarkers = new ValdaLor.AnalogClock.Marker[] {
        new ValdaLor.AnalogClock.Marker("", 90F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 65F, 1F, 0.06F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 60F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 65F, 1F, 0.06F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 30F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 65F, 1F, 0.06F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 0F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 65F, 1F, 0.06F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 330F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 65F, 1F, 0.06F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 300F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 65F, 1F, 0.06F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 270F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 65F, 1F, 0.06F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 240F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 65F, 1F, 0.06F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 210F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 65F, 1F, 0.06F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 180F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 65F, 1F, 0.06F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 150F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 65F, 1F, 0.06F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 120F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 65F, 1F, 0.06F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null)};
			this.clock1.BorderStyle = ValdaLor.AnalogClock.BorderStyles.Sizable;
			this.clock1.CenterPoint.Color = System.Drawing.Color.White;
			this.clock1.CenterPoint.PaintAttributes = new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F);
			this.clock1.CenterPoint.RelativeRadius = 0.03F;
			this.clock1.CenterPoint.Tag = null;
			this.clock1.HourHand.PaintAttributes = new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F);
			this.clock1.HourHand.RelativeRadius = 0.6F;
			this.clock1.HourHand.Tag = null;
			this.clock1.HourHand.Width = 4F;
			this.clock1.Location = new System.Drawing.Point(295, 34);
			this.clock1.MinuteHand.PaintAttributes = new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F);
			this.clock1.MinuteHand.RelativeRadius = 0.8F;
			this.clock1.MinuteHand.Tag = null;
			this.clock1.MinuteHand.Width = 3F;
			this.clock1.Name = "clock1";
			this.clock1.SecondHand.Color = System.Drawing.Color.Red;
			this.clock1.SecondHand.PaintAttributes = new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F);
			this.clock1.SecondHand.RelativeRadius = 0.9F;
			this.clock1.SecondHand.Tag = null;
			this.clock1.SecondHand.Width = 2F;
			this.clock1.Size = new System.Drawing.Size(130, 130);
			this.clock1.SmallMarkers = new ValdaLor.AnalogClock.Marker[] {
        new ValdaLor.AnalogClock.Marker("", 90F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 84F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 78F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 72F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 66F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 60F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 54F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 48F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 42F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 36F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 30F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 24F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 18F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 12F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 6F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 0F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 354F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 348F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 342F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 336F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 330F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 324F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 318F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 312F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 306F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 300F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 294F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 288F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 282F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 276F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 270F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 264F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 258F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 252F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 246F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 240F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 234F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 228F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 222F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 216F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 210F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 204F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 198F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 192F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 186F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 180F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 174F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 168F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 162F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 156F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 150F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 144F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 138F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 132F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 126F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 120F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 114F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 108F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 102F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 96F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Line, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.Normal, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null)};
			this.clock1.Symbols = new ValdaLor.AnalogClock.Symbol[] {
        new ValdaLor.AnalogClock.Symbol("", 90F, "German", new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, new System.Drawing.Point(1, 1), 0, true, true, ValdaLor.AnalogClock.SymbolStyle.Vector, 65F, 0.82F, System.Drawing.Text.TextRenderingHint.SystemDefault, null),
        new ValdaLor.AnalogClock.Symbol("", 60F, "9", new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, new System.Drawing.Point(1, 1), 1, true, true, ValdaLor.AnalogClock.SymbolStyle.Vector, 65F, 0.82F, System.Drawing.Text.TextRenderingHint.SystemDefault, null),
        new ValdaLor.AnalogClock.Symbol("", 30F, "10", new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, new System.Drawing.Point(1, 1), 2, true, true, ValdaLor.AnalogClock.SymbolStyle.Vector, 65F, 0.82F, System.Drawing.Text.TextRenderingHint.SystemDefault, null),
        new ValdaLor.AnalogClock.Symbol("", 0F, "11", new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, new System.Drawing.Point(1, 1), 3, true, true, ValdaLor.AnalogClock.SymbolStyle.Vector, 65F, 0.82F, System.Drawing.Text.TextRenderingHint.SystemDefault, null),
        new ValdaLor.AnalogClock.Symbol("", 330F, "12", new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, new System.Drawing.Point(1, 1), 4, true, true, ValdaLor.AnalogClock.SymbolStyle.Vector, 65F, 0.82F, System.Drawing.Text.TextRenderingHint.SystemDefault, null),
        new ValdaLor.AnalogClock.Symbol("", 300F, "1", new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, new System.Drawing.Point(1, 1), 5, true, true, ValdaLor.AnalogClock.SymbolStyle.Vector, 65F, 0.82F, System.Drawing.Text.TextRenderingHint.SystemDefault, null),
        new ValdaLor.AnalogClock.Symbol("", 270F, "2", new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, new System.Drawing.Point(1, 1), 6, true, true, ValdaLor.AnalogClock.SymbolStyle.Vector, 65F, 0.82F, System.Drawing.Text.TextRenderingHint.SystemDefault, null),
        new ValdaLor.AnalogClock.Symbol("", 240F, "3", new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, new System.Drawing.Point(1, 1), 7, true, true, ValdaLor.AnalogClock.SymbolStyle.Vector, 65F, 0.82F, System.Drawing.Text.TextRenderingHint.SystemDefault, null),
        new ValdaLor.AnalogClock.Symbol("", 210F, "4", new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, new System.Drawing.Point(1, 1), 8, true, true, ValdaLor.AnalogClock.SymbolStyle.Vector, 65F, 0.82F, System.Drawing.Text.TextRenderingHint.SystemDefault, null),
        new ValdaLor.AnalogClock.Symbol("", 180F, "5", new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, new System.Drawing.Point(1, 1), 9, true, true, ValdaLor.AnalogClock.SymbolStyle.Vector, 65F, 0.82F, System.Drawing.Text.TextRenderingHint.SystemDefault, null),
        new ValdaLor.AnalogClock.Symbol("", 150F, "7un_un", new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, new System.Drawing.Point(1, 1), 10, true, true, ValdaLor.AnalogClock.SymbolStyle.Vector, 65F, 0.82F, System.Drawing.Text.TextRenderingHint.SystemDefault, null),
        new ValdaLor.AnalogClock.Symbol("", 120F, "German", new System.Drawing.Font("Times New Roman", 9.75F, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, new System.Drawing.Point(1, 1), 11, true, true, ValdaLor.AnalogClock.SymbolStyle.Vector, 65F, 0.82F, System.Drawing.Text.TextRenderingHint.SystemDefault, null)};
			this.clock1.TabIndex = 18;
			this.clock1.TabStop = false;
			this.clock1.Tag = "";
			// 
			// timer1
			// 
			this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
			// 
			// ZamanTools
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.gbZaman);
			this.Font = new System.Drawing.Font("Times New Roman", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.Name = "ZamanTools";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.Size = new System.Drawing.Size(447, 210);
			this.gbZaman.ResumeLayout(false);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
