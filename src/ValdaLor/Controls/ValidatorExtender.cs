using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace ValdaLor.Controls
{
    /// <summary>Checks the fields of a form before it is saved: each field set as required is checked in turn, the form
    /// can check it itself in ValidatePro (setting PerformDefault to false), and the first field that fails shows its
    /// error and takes the focus.</summary>
    public class ValidatorExtender : Component
    {
        private readonly List<Control> required = new List<Control>();
        private readonly ErrorProvider errorProvider = new ErrorProvider();

        public event EventHandler<ValidateProEventArgs> ValidatePro;

        public ValidatorExtender() { }

        public ValidatorExtender(IContainer container)
        {
            container.Add(this);
        }

        public void SetRequired(Control control, bool isRequired)
        {
            required.Remove(control);
            if (isRequired)
                required.Add(control);
        }

        public bool Validate()
        {
            foreach (Control control in required)
            {
                if (!control.Enabled) continue;
                ValidateProEventArgs e = new ValidateProEventArgs(control);
                ValidatePro?.Invoke(this, e);
                if (e.PerformDefault && control.Text.Trim() == "")
                {
                    e.ValidateOK = false;
                    e.ErrorString = "این قسمت نباید خالی باشد";
                }
                errorProvider.SetError(control, e.ValidateOK ? "" : e.ErrorString);
                if (!e.ValidateOK)
                {
                    control.Focus();
                    return false;
                }
            }
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
                errorProvider.Dispose();
            base.Dispose(disposing);
        }
    }
}
