/*
 * Carries one Windows Forms control's validation result: settable pass flag, error text and
 * default-handling flag, plus the control, fixed at construction.
 */
using System;
using System.Windows.Forms;

namespace ValdaLor.Controls
{
    public class ValidateProEventArgs : EventArgs
    {
        #region 构造函数
        /// <summary>
        /// Starts as passing, with ValidateOK and PerformDefault true and ErrorString empty rather
        /// than null.
        /// </summary>
        public ValidateProEventArgs()
        {
            ValidateOK = true;
            PerformDefault = true;
            ErrorString = "";
        }
        public ValidateProEventArgs(Control control)
            : this()
        {
            Control = control;
        }
        #endregion
        #region 属性
        private string _errorString;
        public string ErrorString
        {
            get { return _errorString; }
            set { _errorString = value; }
        }

        private bool _validateOK;
        public bool ValidateOK
        {
            get { return _validateOK; }
            set { _validateOK = value; }
        }

        private bool _performDefault;
        public bool PerformDefault
        {
            get { return _performDefault; }
            set { _performDefault = value; }
        }

        private Control _control;
        public Control Control
        {
            get { return _control; }
            // Only the control-taking constructor sets this, so the parameterless one leaves it
            // null.
            private set { _control = value; }
        }
        #endregion 
    }
}
