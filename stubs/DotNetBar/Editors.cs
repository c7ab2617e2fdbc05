// Stand-in for the DevComponents DotNetBar control library, written from the program's callers and
// built on plain Windows Forms. Not the vendor's code: the combo entry and the numeric inputs, which
// wrap a NumericUpDown.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.Editors
{
    /// <summary>A combo box entry; Value is the Text until a value is set.</summary>
    public class ComboItem
    {
        private string text = string.Empty;
        private object value;
        private bool valueSet;

        public string Text
        {
            get { return text; }
            set { text = value ?? string.Empty; }
        }

        public object Value
        {
            get { return valueSet ? value : text; }
            set
            {
                this.value = value;
                valueSet = true;
            }
        }

        public override string ToString()
        {
            return text;
        }
    }

    /// <summary>Shared part of the numeric inputs: a NumericUpDown filling its owner. Internal helper.</summary>
    internal sealed class NumericBox
    {
        internal readonly NumericUpDown Box;

        internal NumericBox(Control owner, int decimals, decimal minimum, decimal maximum, EventHandler changed)
        {
            Box = new CommittingUpDown();
            Box.DecimalPlaces = decimals;
            Box.Minimum = minimum;
            Box.Maximum = maximum;
            Box.Value = 0;
            Box.Dock = DockStyle.Fill;
            Box.ValueChanged += changed;
            owner.Controls.Add(Box);
        }

        /// <summary>
        /// Takes the typed text as its value whenever focus leaves it; Mono's own box does not when
        /// focus goes straight into another number box.
        /// </summary>
        private sealed class CommittingUpDown : NumericUpDown
        {
            protected override void OnLeave(EventArgs e)
            {
                ValidateEditText();
                base.OnLeave(e);
            }
        }

        /// <summary>Sets the value, widening the range when the value lies outside it.</summary>
        internal void SetValue(decimal value)
        {
            if (value < Box.Minimum) Box.Minimum = value;
            if (value > Box.Maximum) Box.Maximum = value;
            Box.Value = value;
        }

        internal void SetMinimum(decimal value)
        {
            if (value > Box.Maximum) Box.Maximum = value;
            Box.Minimum = value;
        }

        internal void SetMaximum(decimal value)
        {
            if (value < Box.Minimum) Box.Minimum = value;
            Box.Maximum = value;
        }
    }

    /// <summary>A whole-number box.</summary>
    public class IntegerInput : Control
    {
        private readonly NumericBox box;

        public event EventHandler ValueChanged;

        public IntegerInput()
        {
            box = new NumericBox(this, 0, int.MinValue, int.MaxValue, OnBoxValueChanged);
        }

        protected override Size DefaultSize
        {
            get { return new Size(80, 20); }
        }

        public int Value
        {
            get { return (int)box.Box.Value; }
            set { box.SetValue(value); }
        }

        public int MinValue
        {
            get { return (int)box.Box.Minimum; }
            set { box.SetMinimum(value); }
        }

        public int MaxValue
        {
            get { return (int)box.Box.Maximum; }
            set { box.SetMaximum(value); }
        }

        private void OnBoxValueChanged(object sender, EventArgs e)
        {
            EventHandler handler = ValueChanged;
            if (handler != null) handler(this, EventArgs.Empty);
        }
    }

    /// <summary>A number box with two decimals.</summary>
    public class DoubleInput : Control
    {
        private const double Limit = 1e15;
        private readonly NumericBox box;

        public event EventHandler ValueChanged;

        public DoubleInput()
        {
            box = new NumericBox(this, 2, (decimal)-Limit, (decimal)Limit, OnBoxValueChanged);
        }

        protected override Size DefaultSize
        {
            get { return new Size(80, 20); }
        }

        public double Value
        {
            get { return (double)box.Box.Value; }
            set { box.SetValue(ToDecimal(value)); }
        }

        public double MinValue
        {
            get { return (double)box.Box.Minimum; }
            set { box.SetMinimum(ToDecimal(value)); }
        }

        public double MaxValue
        {
            get { return (double)box.Box.Maximum; }
            set { box.SetMaximum(ToDecimal(value)); }
        }

        private void OnBoxValueChanged(object sender, EventArgs e)
        {
            EventHandler handler = ValueChanged;
            if (handler != null) handler(this, EventArgs.Empty);
        }

        /// <summary>Any double as a decimal: NaN gives 0, values past the decimal range are clamped.</summary>
        private static decimal ToDecimal(double value)
        {
            if (double.IsNaN(value)) return 0m;
            if (value >= (double)decimal.MaxValue) return decimal.MaxValue;
            if (value <= (double)decimal.MinValue) return decimal.MinValue;
            return (decimal)value;
        }
    }
}
