// Stand-in for DevComponents DotNetBar (namespace DevComponents.DotNetBar.Validator): custom validators run by
// SuperValidator.Validate(), and a Highlighter that marks controls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar.Validator
{
    public enum eHighlightColor { None, Red }

    public class ValidateValueEventArgs : EventArgs
    {
        public ValidateValueEventArgs(Control controlToValidate)
        {
            ControlToValidate = controlToValidate;
            IsValid = true;
        }

        public Control ControlToValidate { get; }
        public bool IsValid { get; set; }
    }

    public delegate void ValidateValueEventHandler(object sender, ValidateValueEventArgs e);

    /// <summary>A validator whose ValidateValue handler decides whether the control's value is valid.</summary>
    public class CustomValidator : Component
    {
        public event ValidateValueEventHandler ValidateValue;

        public string ErrorMessage { get; set; }
        public eHighlightColor HighlightColor { get; set; }

        internal bool Validate(Control control)
        {
            ValidateValueEventArgs e = new ValidateValueEventArgs(control);
            ValidateValue?.Invoke(this, e);
            return e.IsValid;
        }
    }

    /// <summary>Marks a control by tinting its background; None gives back its own colour.</summary>
    public class Highlighter : Component
    {
        private readonly Dictionary<Control, Color> _marked = new Dictionary<Control, Color>();

        public Control ContainerControl { get; set; }

        public void SetHighlightColor(Control control, eHighlightColor color)
        {
            Color original;
            bool marked = _marked.TryGetValue(control, out original);
            if (color == eHighlightColor.None)
            {
                if (marked)
                {
                    control.BackColor = original;
                    _marked.Remove(control);
                }
                return;
            }
            if (!marked)
            {
                _marked[control] = control.BackColor;
            }
            control.BackColor = Color.FromArgb(255, 200, 200);
        }
    }

    /// <summary>
    /// Runs the validators set on controls. Validate() runs each one, shows its ErrorMessage beside a control that
    /// fails (through ErrorProvider) and marks it (through Highlighter), clears both for a control that passes,
    /// and returns whether all passed.
    /// </summary>
    public class SuperValidator : Component
    {
        private readonly List<KeyValuePair<Control, CustomValidator>> _validators = new List<KeyValuePair<Control, CustomValidator>>();

        public Control ContainerControl { get; set; }
        public ErrorProvider ErrorProvider { get; set; }
        public Highlighter Highlighter { get; set; }

        public void SetValidator1(Control control, CustomValidator validator)
        {
            _validators.RemoveAll(p => p.Key == control);
            _validators.Add(new KeyValuePair<Control, CustomValidator>(control, validator));
        }

        public bool Validate()
        {
            bool all = true;
            foreach (KeyValuePair<Control, CustomValidator> pair in _validators)
            {
                bool valid = pair.Value.Validate(pair.Key);
                all &= valid;
                ErrorProvider?.SetError(pair.Key, valid ? "" : pair.Value.ErrorMessage);
                Highlighter?.SetHighlightColor(pair.Key, valid ? eHighlightColor.None : pair.Value.HighlightColor);
            }
            return all;
        }
    }
}
