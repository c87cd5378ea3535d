using System.Collections.Generic;
using System.Linq;

namespace IxbeRio.Shared.Settings
{
    public enum SettingsItemType
    {
        Text,
        Int,
        Numeric,
        NumericUpDown,
        Checkbox,
        List
    }

    /// <summary>
    /// A choice of a List setting: the text shown and the value stored.
    /// </summary>
    public class SettingsOption
    {
        public string Text { get; set; }
        public string Value { get; set; }

        public SettingsOption(string value)
            : this(value, value)
        {
        }

        public SettingsOption(string text, string value)
        {
            Text = text;
            Value = value;
        }

        public override string ToString()
        {
            return Text;
        }
    }

    /// <summary>
    /// One editable setting. Value is a SettingsOption for a List, a bool for a Checkbox, a number
    /// for the numeric types and a string for Text.
    /// </summary>
    public class SettingsItem
    {
        public string Label { get; set; }
        public string Description { get; set; }
        public string Category { get; set; }
        public bool IsReadOnly { get; set; }
        public object DefaultValue { get; set; }
        public object Value { get; set; }
        public SettingsItemType Type { get; set; }
        public List<SettingsOption> Options { get; set; }
    }

    /// <summary>
    /// The settings that a device's plug-ins offer through GetSettings and read back in
    /// SaveSettings.
    /// </summary>
    public class SettingsList
    {
        private readonly List<SettingsItem> _items = new List<SettingsItem>();

        public List<SettingsItem> Items
        {
            get { return _items; }
        }

        /// <summary>
        /// The value of the item with that label; null when there is none.
        /// </summary>
        public object this[string label]
        {
            get
            {
                SettingsItem item = _items.FirstOrDefault(i => i.Label == label);
                return item == null ? null : item.Value;
            }
        }
    }
}
