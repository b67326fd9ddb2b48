/*
 * Shows a clock window: an analog clock set to the local UTC offset, three date labels filled once
 * at Load from PersianDateConverter, the system long date and Zaman, and a fourth label that a
 * timer keeps rewriting with the current time. Cancel, also the form's CancelButton so Escape
 * triggers it, closes the form.
 */
using System;
using System.Windows.Forms;
using ValdaLor.Forms;
using ValdaLor.AnalogClock;
using ValdaLor.Classes;

namespace RalvaZa.Tools
{
    public class ZamanForm : LocalProForm
    {
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.Button btnCancel;
        private ValdaLor.AnalogClock.Clock analogClock1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Timer timer1;

        public ZamanForm()
        {
            // Must run first, because the labels and timer used below are created here and are
            // null before it.
            InitializeComponent();
            Init();
            this.label1.Font = ControlTools.GetSoftwareFontSmall();
            this.label3.Font = ControlTools.GetSoftwareFontSmall();
            this.label5.Font = ControlTools.GetSoftwareFontSmall();
            timer1.Start();
        }

        private void ZamanForm_Load(object sender, EventArgs e)
        {
            // The offset is read once, for the moment the form loads.
            this.analogClock1.UtcOffset = TimeZone.CurrentTimeZone.GetUtcOffset(DateTime.Now);
            this.label1.Text = PersianDateConverter.GetDayOfWeek(DateTime.Today) + "، " + PersianDateConverter.GetLongJalaliDate(DateTime.Today);
            this.label2.Text = DateTime.Today.ToLongDateString();
            this.label3.Text = Zaman.GetQamariDay(DateTime.Today) + "، " + Zaman.GetLongQamariDate(DateTime.Today);
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Runs on each tick; no interval is set, so the Timer default of 100 ms applies. The
            // month name follows the current culture.
            this.label5.Text = DateTime.Now.ToString("dd MMMM yyyy - HH:mm:ss");
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // timer1 was created inside components, so this also disposes the timer.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.btnCancel = new System.Windows.Forms.Button();
            this.analogClock1 = new ValdaLor.AnalogClock.Clock();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.White;
            this.lblFormName.BackColor = System.Drawing.SystemColors.Control;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(313, 235);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Cancel";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // analogClock1
            // 
            this.analogClock1.AccessibleDescription = "";
            this.analogClock1.AccessibleName = "";
            this.analogClock1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.analogClock1.BackColor = System.Drawing.Color.White;
            this.analogClock1.BigMarkers = new ValdaLor.AnalogClock.Marker[] {
        new ValdaLor.AnalogClock.Marker("", 90F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Ellipse, true, 65F, 1F, 0.06F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.FillAndBorder, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 60F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Ellipse, true, 65F, 1F, 0.06F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.FillAndBorder, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 30F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Ellipse, true, 65F, 1F, 0.06F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.FillAndBorder, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 0F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Ellipse, true, 65F, 1F, 0.06F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.FillAndBorder, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 330F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Ellipse, true, 65F, 1F, 0.06F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.FillAndBorder, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 300F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Ellipse, true, 65F, 1F, 0.06F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.FillAndBorder, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 270F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Ellipse, true, 65F, 1F, 0.06F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.FillAndBorder, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 240F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Ellipse, true, 65F, 1F, 0.06F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.FillAndBorder, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 210F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Ellipse, true, 65F, 1F, 0.06F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.FillAndBorder, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 180F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Ellipse, true, 65F, 1F, 0.06F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.FillAndBorder, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 150F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Ellipse, true, 65F, 1F, 0.06F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.FillAndBorder, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 120F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Ellipse, true, 65F, 1F, 0.06F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.FillAndBorder, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null)};
            this.analogClock1.BorderStyle = ValdaLor.AnalogClock.BorderStyles.NoBorder;
            this.analogClock1.CenterPoint.Color = System.Drawing.Color.White;
            this.analogClock1.CenterPoint.PaintAttributes = new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.FillAndBorder, 1F);
            this.analogClock1.CenterPoint.RelativeRadius = 0.03F;
            this.analogClock1.CenterPoint.Tag = null;
            this.analogClock1.HourHand.PaintAttributes = new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.FillAndBorder, 1F);
            this.analogClock1.HourHand.RelativeRadius = 0.6F;
            this.analogClock1.HourHand.Tag = null;
            this.analogClock1.HourHand.Width = 4F;
            this.analogClock1.Location = new System.Drawing.Point(21, 72);
            this.analogClock1.MinuteHand.PaintAttributes = new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.FillAndBorder, 1F);
            this.analogClock1.MinuteHand.RelativeRadius = 0.8F;
            this.analogClock1.MinuteHand.Tag = null;
            this.analogClock1.MinuteHand.Width = 3F;
            this.analogClock1.Name = "analogClock1";
            this.analogClock1.SecondHand.Color = System.Drawing.Color.Red;
            this.analogClock1.SecondHand.PaintAttributes = new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.FillAndBorder, 1F);
            this.analogClock1.SecondHand.RelativeRadius = 0.9F;
            this.analogClock1.SecondHand.Tag = null;
            this.analogClock1.SecondHand.Width = 2F;
            this.analogClock1.Size = new System.Drawing.Size(130, 130);
            this.analogClock1.SmallMarkers = new ValdaLor.AnalogClock.Marker[] {
        new ValdaLor.AnalogClock.Marker("", 90F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Ellipse, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.FillAndBorder, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 84F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Ellipse, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.FillAndBorder, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 78F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Ellipse, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.FillAndBorder, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 72F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Ellipse, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.FillAndBorder, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 66F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Ellipse, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.FillAndBorder, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 60F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Ellipse, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.FillAndBorder, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 54F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Ellipse, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.FillAndBorder, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 48F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Ellipse, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.FillAndBorder, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 42F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Ellipse, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.FillAndBorder, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 36F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Ellipse, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.FillAndBorder, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 30F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Ellipse, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.FillAndBorder, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 24F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Ellipse, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.FillAndBorder, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 18F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Ellipse, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.FillAndBorder, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 12F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Ellipse, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.FillAndBorder, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 6F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Ellipse, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.FillAndBorder, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 0F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Ellipse, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.FillAndBorder, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 354F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Ellipse, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.FillAndBorder, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 348F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Ellipse, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.FillAndBorder, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 342F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Ellipse, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.FillAndBorder, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 336F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Ellipse, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.FillAndBorder, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 330F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Ellipse, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.FillAndBorder, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 324F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Ellipse, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.FillAndBorder, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 318F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Ellipse, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.FillAndBorder, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 312F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Ellipse, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.FillAndBorder, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 306F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Ellipse, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.FillAndBorder, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 300F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Ellipse, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.FillAndBorder, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 294F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Ellipse, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.FillAndBorder, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 288F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Ellipse, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.FillAndBorder, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 282F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Ellipse, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.FillAndBorder, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 276F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Ellipse, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.FillAndBorder, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 270F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Ellipse, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.FillAndBorder, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 264F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Ellipse, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.FillAndBorder, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 258F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Ellipse, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.FillAndBorder, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 252F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Ellipse, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.FillAndBorder, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 246F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Ellipse, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.FillAndBorder, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 240F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Ellipse, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.FillAndBorder, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 234F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Ellipse, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.FillAndBorder, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 228F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Ellipse, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.FillAndBorder, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 222F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Ellipse, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.FillAndBorder, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 216F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Ellipse, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.FillAndBorder, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 210F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Ellipse, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.FillAndBorder, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 204F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Ellipse, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.FillAndBorder, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 198F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Ellipse, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.FillAndBorder, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 192F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Ellipse, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.FillAndBorder, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 186F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Ellipse, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.FillAndBorder, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 180F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Ellipse, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.FillAndBorder, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 174F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Ellipse, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.FillAndBorder, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 168F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Ellipse, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.FillAndBorder, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 162F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Ellipse, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.FillAndBorder, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 156F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Ellipse, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.FillAndBorder, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 150F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Ellipse, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.FillAndBorder, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 144F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Ellipse, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.FillAndBorder, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 138F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Ellipse, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.FillAndBorder, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 132F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Ellipse, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.FillAndBorder, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 126F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Ellipse, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.FillAndBorder, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 120F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Ellipse, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.FillAndBorder, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 114F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Ellipse, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.FillAndBorder, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 108F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Ellipse, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.FillAndBorder, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 102F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Ellipse, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.FillAndBorder, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null),
        new ValdaLor.AnalogClock.Marker("", 96F, System.Drawing.Color.Black, ValdaLor.AnalogClock.MarkerStyle.Ellipse, true, 65F, 1F, 0.03F, 1F, new ValdaLor.AnalogClock.PaintAttributes(ValdaLor.AnalogClock.PaintObject.FillAndBorder, 1F), ValdaLor.AnalogClock.SmoothMode.AntiAlias, null)};
            this.analogClock1.Symbols = new ValdaLor.AnalogClock.Symbol[] {
        new ValdaLor.AnalogClock.Symbol("12", 90F, "0", new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, new System.Drawing.Point(1, 1), 0, true, true, ValdaLor.AnalogClock.SymbolStyle.NoSelectionTag, 65F, 0.82F, System.Drawing.Text.TextRenderingHint.SystemDefault, null),
        new ValdaLor.AnalogClock.Symbol("11", 60F, "1", new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, new System.Drawing.Point(1, 1), 1, true, true, ValdaLor.AnalogClock.SymbolStyle.NoSelectionTag, 65F, 0.82F, System.Drawing.Text.TextRenderingHint.SystemDefault, null),
        new ValdaLor.AnalogClock.Symbol("10", 30F, "2", new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, new System.Drawing.Point(1, 1), 2, true, true, ValdaLor.AnalogClock.SymbolStyle.NoSelectionTag, 65F, 0.82F, System.Drawing.Text.TextRenderingHint.SystemDefault, null),
        new ValdaLor.AnalogClock.Symbol("9", 0F, "3", new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, new System.Drawing.Point(1, 1), 3, true, true, ValdaLor.AnalogClock.SymbolStyle.NoSelectionTag, 65F, 0.82F, System.Drawing.Text.TextRenderingHint.SystemDefault, null),
        new ValdaLor.AnalogClock.Symbol("8", 330F, "4", new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, new System.Drawing.Point(1, 1), 4, true, true, ValdaLor.AnalogClock.SymbolStyle.NoSelectionTag, 65F, 0.82F, System.Drawing.Text.TextRenderingHint.SystemDefault, null),
        new ValdaLor.AnalogClock.Symbol("7", 300F, "5", new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, new System.Drawing.Point(1, 1), 5, true, true, ValdaLor.AnalogClock.SymbolStyle.NoSelectionTag, 65F, 0.82F, System.Drawing.Text.TextRenderingHint.SystemDefault, null),
        new ValdaLor.AnalogClock.Symbol("6", 270F, "6", new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, new System.Drawing.Point(1, 1), 6, true, true, ValdaLor.AnalogClock.SymbolStyle.NoSelectionTag, 65F, 0.82F, System.Drawing.Text.TextRenderingHint.SystemDefault, null),
        new ValdaLor.AnalogClock.Symbol("5", 240F, "7", new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, new System.Drawing.Point(1, 1), 7, true, true, ValdaLor.AnalogClock.SymbolStyle.NoSelectionTag, 65F, 0.82F, System.Drawing.Text.TextRenderingHint.SystemDefault, null),
        new ValdaLor.AnalogClock.Symbol("4", 210F, "8", new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, new System.Drawing.Point(1, 1), 8, true, true, ValdaLor.AnalogClock.SymbolStyle.NoSelectionTag, 65F, 0.82F, System.Drawing.Text.TextRenderingHint.SystemDefault, null),
        new ValdaLor.AnalogClock.Symbol("3", 180F, "9", new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, new System.Drawing.Point(1, 1), 9, true, true, ValdaLor.AnalogClock.SymbolStyle.NoSelectionTag, 65F, 0.82F, System.Drawing.Text.TextRenderingHint.SystemDefault, null),
        new ValdaLor.AnalogClock.Symbol("2", 150F, "10", new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, new System.Drawing.Point(1, 1), 10, true, true, ValdaLor.AnalogClock.SymbolStyle.NoSelectionTag, 65F, 0.82F, System.Drawing.Text.TextRenderingHint.SystemDefault, null),
        new ValdaLor.AnalogClock.Symbol("1", 120F, "11", new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold), System.Drawing.Color.Black, new System.Drawing.Point(1, 1), 11, true, true, ValdaLor.AnalogClock.SymbolStyle.NoSelectionTag, 65F, 0.82F, System.Drawing.Text.TextRenderingHint.SystemDefault, null)};
            this.analogClock1.TabIndex = 16;
            this.analogClock1.TabStop = false;
            this.analogClock1.Tag = "";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(168, 65);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(220, 30);
            this.label1.TabIndex = 17;
            this.label1.Text = "label1";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label2.Location = new System.Drawing.Point(168, 106);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(220, 30);
            this.label2.TabIndex = 17;
            this.label2.Text = "label2";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(168, 147);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(220, 30);
            this.label3.TabIndex = 17;
            this.label3.Text = "label3";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(168, 188);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(220, 30);
            this.label5.TabIndex = 17;
            this.label5.Text = "label5";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // ZamanForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(400, 270);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.analogClock1);
            this.Controls.Add(this.btnCancel);
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ZamanForm";
            this.Text = "ساعت";
            this.Load += new System.EventHandler(this.ZamanForm_Load);
            this.Controls.SetChildIndex(this.btnCancel, 0);
            this.Controls.SetChildIndex(this.lblFormName, 0);
            this.Controls.SetChildIndex(this.btnClose, 0);
            this.Controls.SetChildIndex(this.lblSep, 0);
            this.Controls.SetChildIndex(this.analogClock1, 0);
            this.Controls.SetChildIndex(this.label1, 0);
            this.Controls.SetChildIndex(this.label2, 0);
            this.Controls.SetChildIndex(this.label3, 0);
            this.Controls.SetChildIndex(this.label5, 0);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
