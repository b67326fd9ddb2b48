/*
 * Shows a modal right-to-left message box with Persian button captions, an optional icon and a
 * system sound, and returns the button that closed it. Each static Show overload fills in defaults
 * and hands everything to the private form. The form builds its label, icon and buttons in its
 * constructor, then blocks in ShowDialog, and the caller reads the stored result afterwards.
 * Button clicks and the form's own FormClosed event both go through one handler, which uses a
 * shared flag to tell a button close from any other close. A button keeps its mapped result, while
 * a close by other means gives None.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

using System.Media;


namespace ValdaLor.Controls
{
    /// <summary>
    /// Static entry point. Callers never see the form type, only the MBFDialogResult it records.
    /// </summary>
    public class MessageBoxFa
    {

        /// <summary>
        /// Shortest overload: empty title, OK button only, no icon, first button as default, shown
        /// in the taskbar. Every overload follows the same three steps. GetResult must come after
        /// ShowDialog returns, because the result is written only while the dialog runs.
        /// </summary>
        public static MBFDialogResult Show(string text)
        {
            MessageBoxFaForm mBox = new MessageBoxFaForm(text, "", MessageBoxFaButtons.OK,MessageBoxFaIcon.None, MessageBoxFaDefaultButton.Button1, true);
            mBox.ShowDialog();
            return mBox.GetResult();
        }

        public static MBFDialogResult Show(string text, string title)
        {
            MessageBoxFaForm mBox = new MessageBoxFaForm(text, title, MessageBoxFaButtons.OK, MessageBoxFaIcon.None, MessageBoxFaDefaultButton.Button1, true);
            mBox.ShowDialog();
            return mBox.GetResult();
        }

        /// <summary>
        /// The icon stays None here, so the form skips the picture box but still picks the Question
        /// system sound for Load.
        /// </summary>
        public static MBFDialogResult Show(string text, string title, MessageBoxFaButtons buttons)
        {
            MessageBoxFaForm mBox = new MessageBoxFaForm(text, title, buttons, MessageBoxFaIcon.None, MessageBoxFaDefaultButton.Button1, true);
            mBox.ShowDialog();
            return mBox.GetResult();
        }

        public static MBFDialogResult Show(string text, string title, MessageBoxFaButtons buttons, MessageBoxFaIcon icon)
        {
            MessageBoxFaForm mBox = new MessageBoxFaForm(text, title, buttons, icon, MessageBoxFaDefaultButton.Button1, true);
            mBox.ShowDialog();
            return mBox.GetResult();
        }

        public static MBFDialogResult Show(string text, string title, MessageBoxFaButtons buttons, MessageBoxFaIcon icon, MessageBoxFaDefaultButton defaultButton)
        {
            MessageBoxFaForm mBox = new MessageBoxFaForm(text, title, buttons, icon, defaultButton, true);
            mBox.ShowDialog();
            return mBox.GetResult();
        }

        /// <summary>
        /// Only overload that lets the caller keep the dialog out of the taskbar; all the others
        /// pass true.
        /// </summary>
        public static MBFDialogResult Show(string text, string title, MessageBoxFaButtons buttons, MessageBoxFaIcon icon, MessageBoxFaDefaultButton defaultButton, bool showInTaskbar)
        {
            MessageBoxFaForm mBox = new MessageBoxFaForm(text, title, buttons, icon, defaultButton, showInTaskbar);
            mBox.ShowDialog();
            return mBox.GetResult();
        }

        /// <summary>
        /// Builds its whole layout in the constructor rather than in a designer file, and which
        /// controls it uses depends on the buttons value.
        /// </summary>
        private class MessageBoxFaForm : Form
        {
            /// <summary>
            /// A button click sets this just before Close. The FormClosed pass, which calls
            /// btnClick with the form as sender, reads and clears it, so a button's result is not
            /// overwritten with None.
            /// </summary>
            bool CustomDown = false;

            MBFDialogResult result;
            /// <summary>
            /// Read by every Show overload after ShowDialog; holds whatever btnClick stored last.
            /// </summary>
            public MBFDialogResult GetResult()
            {
                return result;
            }

            private void SetResult(MBFDialogResult value)
            {
                result = value;
            }

            /// <summary>
            /// Raised from FormClosed. The constructor subscribes btnClick here, so that handler
            /// runs once more at the end of every close.
            /// </summary>
            private EventHandler BeforeClose;

            /// <summary>
            /// Adds a listener that runs after the form has closed, alongside the btnClick
            /// subscription made by the constructor.
            /// </summary>
            public void AddClosedHandler(EventHandler handler)
            {
                BeforeClose += handler;
            }

            public void RemoveClosedHandler(EventHandler handler)
            {
                BeforeClose -= handler;
            }


            /// <summary>
            /// Builds the icon and sound first, then the label, then the button row sized from the
            /// label's measured width. After that it sets the form properties and moves the buttons
            /// down for tall text. It also wires the close and load handlers that set the result
            /// and play the sound.
            /// </summary>
            public MessageBoxFaForm(string text, string title, MessageBoxFaButtons buttons, MessageBoxFaIcon icon, MessageBoxFaDefaultButton defaultButton, bool showInTaskbar)
            {
                int WMsgWidth = 0;
                int buttonsleft = 0;
                // Horizontal offset of the label beyond its fixed 10-pixel margin. With an icon it
                // is 10 + 32 = 42, which puts the label at X 52, just past the 32-pixel icon at X
                // 10. The else branch below resets it to 0, so the label sits at X 10.
                int textleft = 10;
                if (icon != MessageBoxFaIcon.None)
                {
                    textleft += 32;
                }
                #region wTextIntialize
                Label wtext = new Label();
                #endregion

                #region iconInitialize
                // BeginInit here and EndInit near the end use the same icon test, so they always
                // pair up.
                if (icon != MessageBoxFaIcon.None)
                {
                    this.iconPic = new PictureBox();
                    ((System.ComponentModel.ISupportInitialize)(this.iconPic)).BeginInit();
                }
                this.SuspendLayout();
                if (icon != MessageBoxFaIcon.None)
                {
                    this.iconPic.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                    // Each case sets both the image and the sound. Error, Hand and Stop share the
                    // Hand sound, Information shares Asterisk and Warning shares Exclamation. An
                    // icon value that matches no case leaves iconMusic null, which the Load
                    // handler checks.
                    switch (icon)
                    {
                        case MessageBoxFaIcon.Asterisk:
                            this.iconPic.Image = RalvaZa.Properties.Resources.Asterrisk;
                            iconMusic = System.Media.SystemSounds.Asterisk;
                            break;
                        case MessageBoxFaIcon.Error:
                            this.iconPic.Image = RalvaZa.Properties.Resources.Error;
                            iconMusic = System.Media.SystemSounds.Hand;
                            break;
                        case MessageBoxFaIcon.Exclamation:
                            this.iconPic.Image = RalvaZa.Properties.Resources.Exclamation;
                            iconMusic = System.Media.SystemSounds.Exclamation;
                            break;
                        case MessageBoxFaIcon.Hand:
                            this.iconPic.Image = RalvaZa.Properties.Resources.Hand;
                            iconMusic = System.Media.SystemSounds.Hand;
                            break;
                        case MessageBoxFaIcon.Information:
                            this.iconPic.Image = RalvaZa.Properties.Resources.Information;
                            iconMusic = System.Media.SystemSounds.Asterisk;
                            break;
                        case MessageBoxFaIcon.Question:
                            this.iconPic.Image = RalvaZa.Properties.Resources.Question;
                            iconMusic = System.Media.SystemSounds.Question;
                            break;
                        case MessageBoxFaIcon.Stop:
                            this.iconPic.Image = RalvaZa.Properties.Resources.Stop;
                            iconMusic = System.Media.SystemSounds.Hand;
                            break;
                        case MessageBoxFaIcon.Warning:
                            this.iconPic.Image = RalvaZa.Properties.Resources.Warning;
                            iconMusic = System.Media.SystemSounds.Exclamation;
                            break;
                    }
                    this.iconPic.Location = new System.Drawing.Point(10, 10);
                    this.iconPic.Name = "iconPic";
                    this.iconPic.Size = new System.Drawing.Size(32, 32);
                    this.iconPic.SizeMode = PictureBoxSizeMode.StretchImage;
                    this.iconPic.TabIndex = 0;
                    this.iconPic.TabStop = false;
                    this.iconPic.WaitOnLoad = true;
                    this.Controls.Add(this.iconPic);
                }
                else
                {
                    // Without an icon the label moves to X 10, and the Question sound still plays
                    // on Load.
                    textleft = 0;
                    iconMusic = System.Media.SystemSounds.Question;
                }
                #endregion

                #region textInitialize


                wtext.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                // AutoSize lets the label grow to fit its text. Its resulting Width and Bottom
                // drive both the dialog width and how far the buttons are pushed down below.
                wtext.AutoSize = true;
                wtext.Location = new System.Drawing.Point(10 + textleft, 20);
                wtext.Name = "wText";
                wtext.TabIndex = 1;
                wtext.Font = new Font("B Nazanin", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));
                wtext.Text = text;
                wtext.TextAlign = ContentAlignment.MiddleRight;
                this.Controls.Add(wtext);

                #endregion

                #region FormInitialize
                // Every case uses one rule. The client width is the larger of a fixed minimum and
                // label width + 20 + textleft, and the buttons are centred inside it. Each minimum
                // equals the button row width plus 64, so the fixed branch gives buttonsleft 32,
                // the same value centring would give.
                switch (buttons)
                {
                    case MessageBoxFaButtons.AbortRetryIgnore:

                        #region AbortRetryIgnore
                        // Three 80-pixel buttons with 10-pixel gaps span 260 pixels. Example: a
                        // 300-pixel label with an icon gives 300 + 20 + 42 = 362, which is over
                        // 324, so the width is 362 and buttonsleft is (362 - 260) / 2 = 51.
                        if (wtext.Size.Width + 20 + textleft > 324)
                        {
                            WMsgWidth = wtext.Width + 20 + textleft;
                            buttonsleft = (WMsgWidth - 260) / 2;
                        }
                        else
                        {
                            WMsgWidth = 324;
                            buttonsleft = 32;
                        }

                        //btnAbort
                        this.btnAbort.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                        this.btnAbort.Location = new System.Drawing.Point(buttonsleft, 60);
                        this.btnAbort.Name = "btnAbort";
                        this.btnAbort.Size = new System.Drawing.Size(80, 23);
                        this.btnAbort.Text = "انصراف";
                        this.btnAbort.UseVisualStyleBackColor = true;
                        this.btnAbort.Visible = true;
                        // Every button shares btnClick, which tells them apart by the Name set
                        // just above. Renaming a button therefore changes its result to None.
                        this.btnAbort.Click += new System.EventHandler(btnClick);
                        this.Controls.Add(this.btnAbort);

                        //btnRetry
                        this.btnRetry.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                        // The second button sits one 80-pixel width plus a 10-pixel gap after the
                        // first.
                        this.btnRetry.Location = new System.Drawing.Point(buttonsleft + 80 + 10, 60);
                        this.btnRetry.Name = "btnRetry";
                        this.btnRetry.Size = new System.Drawing.Size(80, 23);
                        this.btnRetry.Text = "تکرار";
                        this.btnRetry.UseVisualStyleBackColor = true;
                        this.btnRetry.Visible = true;
                        this.btnRetry.Click += new System.EventHandler(btnClick);
                        this.Controls.Add(this.btnRetry);

                        //btnIgnore
                        this.btnIgnore.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                        // buttonsleft + 180 is two button widths plus two 10-pixel gaps, matching
                        // the +90 step used for the second button.
                        this.btnIgnore.Location = new System.Drawing.Point(buttonsleft + 180, 60);
                        this.btnIgnore.Name = "btnIgnore";
                        this.btnIgnore.Size = new System.Drawing.Size(80, 23);
                        this.btnIgnore.Text = "لغو";
                        this.btnIgnore.UseVisualStyleBackColor = true;
                        this.btnIgnore.Visible = true;
                        this.btnIgnore.Click += new System.EventHandler(btnClick);
                        this.Controls.Add(this.btnIgnore);
                        // The chosen default button gets TabIndex 2, the lowest among the buttons,
                        // and the others follow in rotated order. The default therefore comes
                        // first in tab order after the icon (0) and the label (1).
                        switch (defaultButton)
                        {
                            case MessageBoxFaDefaultButton.Button1:
                                btnAbort.TabIndex = 2;
                                btnRetry.TabIndex = 3;
                                btnIgnore.TabIndex = 4;
                                break;
                            case MessageBoxFaDefaultButton.Button2:
                                btnAbort.TabIndex = 4;
                                btnRetry.TabIndex = 2;
                                btnIgnore.TabIndex = 3;
                                break;
                            case MessageBoxFaDefaultButton.Button3:
                                btnAbort.TabIndex = 3;
                                btnRetry.TabIndex = 4;
                                btnIgnore.TabIndex = 2;
                                break;
                        }
                        #endregion

                        break;
                    case MessageBoxFaButtons.OK:

                        #region OK
                        // A single 80-pixel button. Example: a 50-pixel label with no icon gives
                        // 50 + 20 + 0 = 70, which is under 144, so the width stays 144 and the
                        // button sits at 32.
                        if (wtext.Size.Width + 20 + textleft > 144)
                        {
                            WMsgWidth = wtext.Width + 20 + textleft;
                            buttonsleft = (WMsgWidth - 80) / 2;
                        }
                        else
                        {
                            WMsgWidth = 144;
                            buttonsleft = 32;
                        }
                        //btnOK
                        this.btnOK.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                        this.btnOK.Location = new System.Drawing.Point(buttonsleft, 60);
                        this.btnOK.Name = "btnOK";
                        this.btnOK.Size = new System.Drawing.Size(80, 23);
                        // OK is the only button here, so its TabIndex is fixed instead of being
                        // set from defaultButton.
                        this.btnOK.TabIndex = 2;
                        this.btnOK.Text = "تائيد";
                        this.btnOK.UseVisualStyleBackColor = true;
                        this.btnOK.Visible = true;
                        this.btnOK.Click += new System.EventHandler(btnClick);
                        this.Controls.Add(this.btnOK);
                        #endregion

                        break;
                    case MessageBoxFaButtons.OKCancel:

                        #region OKCancel
                        // Two buttons plus one gap span 170 pixels, so the 234 minimum centres
                        // them at 32.
                        if (wtext.Size.Width + 20 + textleft > 234)
                        {
                            WMsgWidth = wtext.Width + 20 + textleft;
                            buttonsleft = (WMsgWidth - 170) / 2;
                        }
                        else
                        {
                            WMsgWidth = 234;
                            buttonsleft = 32;
                        }
                        //btnOK
                        this.btnOK.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                        this.btnOK.Location = new System.Drawing.Point(buttonsleft, 60);
                        this.btnOK.Name = "btnOK";
                        this.btnOK.Size = new System.Drawing.Size(80, 23);
                        this.btnOK.Text = "تائيد";
                        this.btnOK.UseVisualStyleBackColor = true;
                        this.btnOK.Visible = true;
                        this.btnOK.Click += new System.EventHandler(btnClick);
                        this.Controls.Add(this.btnOK);

                        //btnCancel
                        this.btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                        this.btnCancel.Location = new System.Drawing.Point(buttonsleft + 80 + 10, 60);
                        this.btnCancel.Name = "btnCancel";
                        this.btnCancel.Size = new System.Drawing.Size(80, 23);
                        this.btnCancel.Text = "لغو";
                        this.btnCancel.UseVisualStyleBackColor = true;
                        this.btnCancel.Visible = true;
                        this.btnCancel.Click += new System.EventHandler(btnClick);
                        this.Controls.Add(this.btnCancel);
                        switch (defaultButton)
                        {
                            case MessageBoxFaDefaultButton.Button1:
                                btnOK.TabIndex = 2;
                                btnCancel.TabIndex = 3;
                                break;
                            case MessageBoxFaDefaultButton.Button2:
                                btnOK.TabIndex = 3;
                                btnCancel.TabIndex = 2;
                                break;
                            // With only two buttons, Button3 falls back to the same order as
                            // Button1.
                            case MessageBoxFaDefaultButton.Button3:
                                btnOK.TabIndex = 2;
                                btnCancel.TabIndex = 3;
                                break;
                        }
                        #endregion

                        break;
                    case MessageBoxFaButtons.RetryCancel:

                        #region RetryCancel
                        if (wtext.Size.Width + 20 + textleft > 234)
                        {
                            WMsgWidth = wtext.Width + 20 + textleft;
                            buttonsleft = (WMsgWidth - 170) / 2;
                        }
                        else
                        {
                            WMsgWidth = 234;
                            buttonsleft = 32;
                        }
                        //btnRetry
                        this.btnRetry.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                        this.btnRetry.Location = new System.Drawing.Point(buttonsleft, 60);
                        this.btnRetry.Name = "btnRetry";
                        this.btnRetry.Size = new System.Drawing.Size(80, 23);
                        this.btnRetry.Text = "تکرار";
                        this.btnRetry.UseVisualStyleBackColor = true;
                        this.btnRetry.Visible = true;
                        this.btnRetry.Click += new System.EventHandler(btnClick);
                        this.Controls.Add(this.btnRetry);

                        //btnCancel
                        this.btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                        this.btnCancel.Location = new System.Drawing.Point(buttonsleft + 80 + 10, 60);
                        this.btnCancel.Name = "btnCancel";
                        this.btnCancel.Size = new System.Drawing.Size(80, 23);
                        this.btnCancel.Text = "لغو";
                        this.btnCancel.UseVisualStyleBackColor = true;
                        this.btnCancel.Visible = true;
                        this.Controls.Add(this.btnCancel);
                        // Subscribed after Controls.Add here, unlike the other buttons; the order
                        // makes no difference to how clicks are routed.
                        btnCancel.Click += new System.EventHandler(btnClick);

                        switch (defaultButton)
                        {
                            case MessageBoxFaDefaultButton.Button1:
                                btnRetry.TabIndex = 2;
                                btnCancel.TabIndex = 3;
                                break;
                            case MessageBoxFaDefaultButton.Button2:
                                btnRetry.TabIndex = 3;
                                btnCancel.TabIndex = 2;
                                break;
                            case MessageBoxFaDefaultButton.Button3:
                                btnRetry.TabIndex = 2;
                                btnCancel.TabIndex = 3;
                                break;
                        }
                        #endregion

                        break;
                    case MessageBoxFaButtons.YesNo:

                        #region YesNo
                        if (wtext.Size.Width + 20 + textleft > 234)
                        {
                            WMsgWidth = wtext.Width + 20 + textleft;
                            buttonsleft = (WMsgWidth - 170) / 2;
                        }
                        else
                        {
                            WMsgWidth = 234;
                            buttonsleft = 32;
                        }

                        //btnYes
                        this.btnYes.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                        this.btnYes.Location = new System.Drawing.Point(buttonsleft, 60);
                        this.btnYes.Name = "btnYes";
                        this.btnYes.Size = new System.Drawing.Size(80, 23);
                        this.btnYes.Text = "بله";
                        this.btnYes.UseVisualStyleBackColor = true;
                        this.btnYes.Visible = true;
                        this.btnYes.Click += new System.EventHandler(btnClick);
                        this.Controls.Add(this.btnYes);

                        this.btnNo.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                        this.btnNo.Location = new System.Drawing.Point(buttonsleft + 10 + 80, 60);
                        this.btnNo.Name = "btnNo";
                        this.btnNo.Size = new System.Drawing.Size(80, 23);
                        this.btnNo.Text = "خیر";
                        this.btnNo.UseVisualStyleBackColor = true;
                        this.btnNo.Visible = true;
                        this.btnNo.Click += new System.EventHandler(btnClick);
                        this.Controls.Add(this.btnNo);
                        switch (defaultButton)
                        {
                            case MessageBoxFaDefaultButton.Button1:
                                btnYes.TabIndex = 2;
                                btnNo.TabIndex = 3;
                                break;
                            case MessageBoxFaDefaultButton.Button2:
                                btnYes.TabIndex = 3;
                                btnNo.TabIndex = 2;
                                break;
                            // As with the other two-button rows, Button3 repeats the Button1
                            // order.
                            case MessageBoxFaDefaultButton.Button3:
                                btnYes.TabIndex = 2;
                                btnNo.TabIndex = 3;
                                break;
                        }
                        #endregion

                        break;
                    case MessageBoxFaButtons.YesNoCancel:

                        #region YesNoCancel
                        // Same 260-pixel row and 324 minimum as AbortRetryIgnore, with Cancel in
                        // the third slot.
                        if (wtext.Size.Width + 20 + textleft > 324)
                        {
                            WMsgWidth = wtext.Width + 20 + textleft;
                            buttonsleft = (WMsgWidth - 260) / 2;
                        }
                        else
                        {
                            WMsgWidth = 324;
                            buttonsleft = 32;
                        }

                        //btnYes
                        this.btnYes.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                        this.btnYes.Location = new System.Drawing.Point(buttonsleft, 60);
                        this.btnYes.Name = "btnYes";
                        this.btnYes.Size = new System.Drawing.Size(80, 23);
                        this.btnYes.Text = "بله";
                        this.btnYes.UseVisualStyleBackColor = true;
                        this.btnYes.Visible = true;
                        this.btnYes.Click += new System.EventHandler(btnClick);
                        this.Controls.Add(this.btnYes);

                        //btnNo
                        this.btnNo.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                        this.btnNo.Location = new System.Drawing.Point(buttonsleft + 10 + 80, 60);
                        this.btnNo.Name = "btnNo";
                        this.btnNo.Size = new System.Drawing.Size(80, 23);
                        this.btnNo.Text = "خیر";
                        this.btnNo.UseVisualStyleBackColor = true;
                        this.btnNo.Visible = true;
                        this.btnNo.Click += new System.EventHandler(btnClick);
                        this.Controls.Add(this.btnNo);

                        //btnCancel
                        this.btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                        this.btnCancel.Location = new System.Drawing.Point(buttonsleft + 180, 60);
                        this.btnCancel.Name = "btnCancel";
                        this.btnCancel.Size = new System.Drawing.Size(80, 23);
                        this.btnCancel.Text = "لغو";
                        this.btnCancel.UseVisualStyleBackColor = true;
                        this.btnCancel.Visible = true;
                        this.btnCancel.Click += new System.EventHandler(btnClick);
                        this.Controls.Add(this.btnCancel);

                        switch (defaultButton)
                        {
                            case MessageBoxFaDefaultButton.Button1:
                                btnYes.TabIndex = 2;
                                btnNo.TabIndex = 3;
                                btnCancel.TabIndex = 4;
                                break;
                            // Example of the rotation: choosing Button2 gives the tab order No,
                            // Cancel, Yes.
                            case MessageBoxFaDefaultButton.Button2:
                                btnYes.TabIndex = 4;
                                btnNo.TabIndex = 2;
                                btnCancel.TabIndex = 3;
                                break;
                            case MessageBoxFaDefaultButton.Button3:
                                btnYes.TabIndex = 3;
                                btnNo.TabIndex = 4;
                                btnCancel.TabIndex = 2;
                                break;
                        }
                        #endregion

                        break;
                }

                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.AutoScaleMode = AutoScaleMode.Font;
                this.Font = new System.Drawing.Font("B Nazanin", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(178)));

                // A fixed border with no maximize or minimize box keeps the user from changing the
                // computed ClientSize.
                this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
                this.Icon = RalvaZa.Properties.Resources.Message3;
                this.MaximizeBox = false;

                this.MinimizeBox = false;
                this.ShowInTaskbar = showInTaskbar;
                this.Name = "CustomMessageBox";
                // RightToLeftLayout mirrors the form, so the X positions computed above count from
                // the right edge. The first button of each row appears rightmost, and the label
                // sits to the left of the icon.
                this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
                this.RightToLeftLayout = true;
                this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
                this.Text = title;
                // Buttons are placed at Y 60. If the label's bottom plus a 10-pixel gap passes 60,
                // they all move down by the difference. Example: a label at Y 20 that is 52 pixels
                // tall has Bottom 72, which gives a shift of 22, buttons at Y 82 and a client
                // height of 122.
                int buttonsShift = Math.Max(0, wtext.Bottom + 10 - 60);
                // Only Buttons move; the label and the icon keep their positions.
                foreach (Control ctl in this.Controls)
                {
                    if (ctl is Button)
                        ctl.Top += buttonsShift;
                }
                // A height of 100 leaves the buttons (Y 60, 23 tall) a 17-pixel bottom margin,
                // which stays constant as the shift grows.
                this.ClientSize = new System.Drawing.Size(WMsgWidth, 100 + buttonsShift);

                // Sends every close back into btnClick with the form as sender. This is how a
                // close not caused by a button ends with None.
                this.AddClosedHandler(new EventHandler(btnClick));
                this.FormClosed += new FormClosedEventHandler(CustomMessageBox_FormClosed);
                // The sound is played from Load rather than here, so it sounds as the dialog opens
                // instead of during construction.
                this.Load += new System.EventHandler(wmsboxFa_Load);


                if (icon != MessageBoxFaIcon.None)
                {
                    ((System.ComponentModel.ISupportInitialize)(this.iconPic)).EndInit();
                }
                // Layout was suspended before any control was added. Resuming without an immediate
                // layout and then calling PerformLayout applies it once.
                this.ResumeLayout(false);
                this.PerformLayout();


                #endregion

            }

            /// <summary>
            /// Runs after the form has closed, whether by a button's Close call or by other means,
            /// and forwards to the BeforeClose subscribers with the form as sender.
            /// </summary>
            void CustomMessageBox_FormClosed(object sender, FormClosedEventArgs e)
            {
                if (BeforeClose != null)
                    BeforeClose(this, new EventArgs());
            }


            #region Buttons
            /// <summary>
            /// All seven buttons are created with every form, but only those added to Controls for
            /// the chosen buttons value are shown or raise clicks.
            /// </summary>
            private System.Windows.Forms.Button btnOK = new System.Windows.Forms.Button();

            private System.Windows.Forms.Button btnCancel = new System.Windows.Forms.Button();

            private System.Windows.Forms.Button btnYes = new System.Windows.Forms.Button();

            private System.Windows.Forms.Button btnNo = new System.Windows.Forms.Button();

            private System.Windows.Forms.Button btnAbort = new System.Windows.Forms.Button();

            private System.Windows.Forms.Button btnRetry = new System.Windows.Forms.Button();

            private System.Windows.Forms.Button btnIgnore = new System.Windows.Forms.Button();
            #endregion

            /// <summary>
            /// Stays null when no icon is requested; every use of it is guarded by the same icon
            /// test.
            /// </summary>
            private System.Windows.Forms.PictureBox iconPic;

            /// <summary>
            /// Set by the constructor on every path except an icon value that matches no case,
            /// which leaves it null.
            /// </summary>
            System.Media.SystemSound iconMusic;

            private void wmsboxFa_Load(object sender, EventArgs e)
            {
                if (iconMusic != null)
                    iconMusic.Play();
            }

            /// <summary>
            /// Has two roles. As a button Click handler it records the result and closes the form.
            /// As a BeforeClose handler, with the form as sender, it decides whether the close came
            /// from a button.
            /// </summary>
            private void btnClick(object sender, EventArgs e)
            {
                // Compares the exact runtime type name, so a class derived from Button would take
                // the else branch.
                if (sender.GetType().ToString() == "System.Windows.Forms.Button")
                {
                    // Set before Close so the FormClosed pass that follows sees it and keeps this
                    // result.
                    CustomDown = true;
                    switch (((System.Windows.Forms.Button)sender).Name)
                    {
                        case ("btnAbort"):
                            SetResult(MBFDialogResult.Abort);
                            break;
                        case ("btnCancel"):
                            SetResult(MBFDialogResult.Cancel);
                            break;
                        case ("btnIgnore"):
                            SetResult(MBFDialogResult.Ignore);
                            break;
                        case ("btnNo"):
                            SetResult(MBFDialogResult.No);
                            break;
                        case ("btnOK"):
                            SetResult(MBFDialogResult.OK);
                            break;
                        case ("btnRetry"):
                            SetResult(MBFDialogResult.Retry);
                            break;
                        case ("btnYes"):
                            SetResult(MBFDialogResult.Yes);
                            break;
                        // A Button whose Name matches none of the cases gives None; each button
                        // this form builds has a matching case.
                        default:
                            SetResult(MBFDialogResult.None);
                            break;
                    }
                    this.Close();
                }
                else
                {
                    // Reached on the FormClosed pass. Without a preceding button click the result
                    // becomes None; after one, the flag is cleared and the button's result stays.
                    if (!CustomDown)
                    {
                        SetResult(MBFDialogResult.None);
                    }
                    else
                        CustomDown = false;
                }


            }

        }


    }
}
