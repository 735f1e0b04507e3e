namespace OposTestApp
{
    /// <summary>
    /// A combo box entry: the combo shows the label, and Value is the OPOS constant it stands for.
    /// </summary>
    public class ComboBoxItem
    {
        private string label;
        public int Value;

        public ComboBoxItem(string label, int value)
        {
            this.label = label;
            Value = value;
        }

        public override string ToString()
        {
            return label;
        }
    }
}
