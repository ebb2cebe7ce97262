// Stand-in for DevComponents DotNetBar: the DevComponents.Editors number inputs and ComboItem used by quanoLor.
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace DevComponents.Editors
{
    public class ComboItem
    {
        public string Text { get; set; } = "";

        public override string ToString()
        {
            return Text;
        }
    }

    public class InputButtonSettings
    {
        public eShortcut Shortcut { get; set; }
    }

    /// <summary>
    /// Common part of DoubleInput and IntegerInput: a text box, with an up/down spinner on the
    /// right when ShowUpDown is set.
    /// </summary>
    public abstract class NumericInputBase : Control, ISupportInitialize
    {
        private readonly TextBox box = new TextBox();
        private readonly VScrollBar spin = new VScrollBar();
        private readonly ElementStyle backgroundStyle = new ElementStyle();
        private readonly InputButtonSettings buttonFreeText = new InputButtonSettings();
        private bool settingText;

        protected NumericInputBase()
        {
            SetStyle(ControlStyles.Selectable, false);
            box.Dock = DockStyle.Fill;
            box.BackColor = System.Drawing.SystemColors.Window;
            box.TextChanged += delegate
            {
                if (!settingText)
                    TextTyped(box.Text);
            };
            box.Leave += delegate { ShowValue(); };
            box.DoubleClick += delegate { OnDoubleClick(EventArgs.Empty); };
            box.MouseDown += delegate (object sender, MouseEventArgs e) { OnMouseDown(e); };
            spin.Dock = DockStyle.Right;
            spin.Width = 16;
            spin.Visible = false;
            spin.Minimum = 0;
            spin.Maximum = 2;
            spin.LargeChange = 1;
            spin.Value = 1;
            spin.Scroll += delegate (object sender, ScrollEventArgs e)
            {
                if (!box.ReadOnly)
                {
                    if (e.Type == ScrollEventType.SmallDecrement)
                        Step(1);
                    else if (e.Type == ScrollEventType.SmallIncrement)
                        Step(-1);
                }
                e.NewValue = 1;
            };
            Controls.Add(box);
            Controls.Add(spin);
            Size = new System.Drawing.Size(80, 21);
        }

        public event EventHandler ValueChanged;

        public ElementStyle BackgroundStyle
        {
            get { return backgroundStyle; }
        }

        public InputButtonSettings ButtonFreeText
        {
            get { return buttonFreeText; }
        }

        public bool ShowUpDown
        {
            get { return spin.Visible; }
            set { spin.Visible = value; }
        }

        public override string Text
        {
            get { return box.Text; }
            set { box.Text = value; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }

        /// <summary>Puts the text for the current value into the box without treating it as typing.</summary>
        protected void ShowValue()
        {
            settingText = true;
            box.Text = FormatValue();
            settingText = false;
        }

        protected TextBox InputBox
        {
            get { return box; }
        }

        protected virtual void OnValueChanged(EventArgs e)
        {
            if (ValueChanged != null)
                ValueChanged(this, e);
        }

        protected abstract string FormatValue();

        /// <summary>Called when the user edits the text; should update the value when the text parses.</summary>
        protected abstract void TextTyped(string text);

        protected abstract void Step(int direction);
    }

    public class DoubleInput : NumericInputBase
    {
        private double value;

        public DoubleInput()
        {
            Increment = 1;
            ShowValue();
        }

        public event EventHandler ValueObjectChanged;

        public double Increment { get; set; }

        public bool IsInputReadOnly
        {
            get { return InputBox.ReadOnly; }
            set { InputBox.ReadOnly = value; }
        }

        /// <summary>
        /// Both are only stored: this stub never highlights the box on focus, unlike DotNetBar's
        /// DoubleInput, which colours it with FocusHighlightColor when highlighting is enabled.
        /// </summary>
        public System.Drawing.Color FocusHighlightColor { get; set; }

        public bool FocusHighlightEnabled { get; set; }

        /// <summary>Setting it from code shows the value and raises ValueChanged when it changes (NaN always counts as a change).</summary>
        public double Value
        {
            get { return value; }
            set
            {
                bool changed = this.value != value || double.IsNaN(value);
                this.value = value;
                ShowValue();
                if (changed)
                    RaiseChanged();
            }
        }

        private void RaiseChanged()
        {
            OnValueChanged(EventArgs.Empty);
            if (ValueObjectChanged != null)
                ValueObjectChanged(this, EventArgs.Empty);
        }

        protected override string FormatValue()
        {
            return double.IsNaN(value) ? "" : value.ToString();
        }

        protected override void TextTyped(string text)
        {
            double v;
            if (text.Trim().Length == 0)
                v = 0;
            else if (!double.TryParse(text, out v))
                return;
            if (v != value)
            {
                value = v;
                RaiseChanged();
            }
        }

        protected override void Step(int direction)
        {
            Value = (double.IsNaN(value) ? 0 : value) + direction * Increment;
        }
    }

    public class IntegerInput : NumericInputBase
    {
        private int value;

        public IntegerInput()
        {
            MinValue = int.MinValue;
            MaxValue = int.MaxValue;
            ShowValue();
        }

        public int MinValue { get; set; }

        public int MaxValue { get; set; }

        public int Value
        {
            get { return value; }
            set
            {
                value = Math.Max(MinValue, Math.Min(MaxValue, value));
                bool changed = this.value != value;
                this.value = value;
                ShowValue();
                if (changed)
                    OnValueChanged(EventArgs.Empty);
            }
        }

        protected override string FormatValue()
        {
            return value.ToString();
        }

        protected override void TextTyped(string text)
        {
            int v;
            if (text.Trim().Length == 0)
                v = 0;
            else if (!int.TryParse(text, out v))
                return;
            v = Math.Max(MinValue, Math.Min(MaxValue, v));
            if (v != value)
            {
                value = v;
                OnValueChanged(EventArgs.Empty);
            }
        }

        protected override void Step(int direction)
        {
            long v = (long)value + direction;
            if (v >= MinValue && v <= MaxValue)
                Value = (int)v;
        }
    }
}
