/*
 * Edits the settings of a device's capture and format plug-ins. The constructor loads the device's
 * configuration once, and each plug-in then adds its items to one shared list. On Load every item
 * gets a labelled editor control under a bold category heading, and the control is remembered per
 * item. Saving copies each control's value back into its item and lets both plug-ins write the
 * list into the same configuration object, which the device then stores. Cancel closes without
 * touching the configuration, so edits never leave the controls.
 */
using IxbeRio.Shared.Configuration;
using IxbeRio.Shared.Settings;
using IxbeRio.Shared.Users;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace IxbeRio.Settings
{
    /// <summary>
    /// Edits the settings that a configured device's capture and format plug-ins offer, grouped
    /// by category, and saves them into that device's configuration file.
    /// </summary>
    public partial class DeviceSettingsForm : Form
    {
        private readonly ConfiguredDevice _device;
        /// <summary>
        /// The single configuration object that both plug-ins read from in the constructor and
        /// write into in SaveSettings. It is stored only by SaveSettings.
        /// </summary>
        private readonly Config _config;
        private readonly SettingsList _settings = new SettingsList();
        /// <summary>
        /// Filled only in the Load handler. If SaveSettings runs before the form has loaded, it
        /// copies nothing and saves the values as the plug-ins read them.
        /// </summary>
        private readonly Dictionary<SettingsItem, Control> _editors = new Dictionary<SettingsItem, Control>();

        public DeviceSettingsForm(ConfiguredDevice device)
        {
            InitializeComponent();
            _device = device;
            _config = device.GetConfiguration();
            // The capture plug-in adds its items before the format plug-in, so its items come
            // first within each shared category.
            _device.GetCapturePlugin().GetSettings(_config, _settings);
            _device.GetFormatPlugin().GetSettings(_config, _settings);
        }

        public SettingsList Settings
        {
            get { return _settings; }
        }

        private void DeviceSettingsForm_Load(object sender, EventArgs e)
        {
            Text = Text + " - " + _device.ToFriendlyString();
            // GroupBy keeps categories in the order first seen and items in list order. For
            // example, items A(X), B(Y), C(X) give X: A, C and then Y: B.
            foreach (var category in _settings.Items.GroupBy(i => i.Category))
            {
                pnlSettings.Controls.Add(new Label { Text = category.Key, AutoSize = true, Font = new Font(Font, FontStyle.Bold), Margin = new Padding(3, 9, 3, 3) });
                foreach (var item in category)
                {
                    var row = new FlowLayoutPanel { AutoSize = true, WrapContents = false };
                    row.Controls.Add(new Label { Text = item.Label, Width = 130, TextAlign = ContentAlignment.MiddleLeft });
                    Control editor = CreateEditor(item);
                    // Read-only items get a disabled control, but SaveSettings still writes the
                    // unchanged control value back into the item.
                    editor.Enabled = !item.IsReadOnly;
                    row.Controls.Add(editor);
                    pnlSettings.Controls.Add(row);
                    // Indexed assignment, so an item object that appears twice keeps only its last
                    // control.
                    _editors[item] = editor;
                }
            }
        }

        private static Control CreateEditor(SettingsItem item)
        {
            switch (item.Type)
            {
                case SettingsItemType.List:
                    var list = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Width = 220 };
                    list.Items.AddRange(item.Options.ToArray<object>());
                    // If the current value is not among the options, nothing is selected.
                    // SaveSettings then keeps the old value through its ?? fallback.
                    list.SelectedItem = item.Value;
                    return list;
                case SettingsItemType.Checkbox:
                    // Convert.ToBoolean gives false for null, parses "True" or "false" text, and
                    // throws FormatException for other strings.
                    return new CheckBox { Checked = Convert.ToBoolean(item.Value) };
                case SettingsItemType.Int:
                case SettingsItemType.Numeric:
                case SettingsItemType.NumericUpDown:
                    // Minimum stays at its default of 0, so a negative stored value makes the
                    // Value assignment throw ArgumentOutOfRangeException.
                    return new NumericUpDown { Maximum = int.MaxValue, Width = 100, Value = Convert.ToDecimal(item.Value) };
                default:
                    return new TextBox { Text = Convert.ToString(item.Value), Width = 220 };
            }
        }

        /// <summary>
        /// Copies the edited values into the settings, hands them to both plug-ins and saves the
        /// device's configuration, which the next capture reads.
        /// </summary>
        public void SaveSettings()
        {
            foreach (var editor in _editors)
            {
                // The type written back follows the control: the option object itself for lists,
                // bool for check boxes, int for numbers, and string for text boxes.
                if (editor.Value is ComboBox list)
                    editor.Key.Value = list.SelectedItem ?? editor.Key.Value;
                else if (editor.Value is CheckBox check)
                    editor.Key.Value = check.Checked;
                else if (editor.Value is NumericUpDown number)
                    editor.Key.Value = (int)number.Value;
                else
                    editor.Key.Value = editor.Value.Text;
            }

            // Both plug-ins write into _config in the same order they read from it. The device
            // stores the configuration only after both have written.
            _device.GetCapturePlugin().SaveSettings(_config, _settings);
            _device.GetFormatPlugin().SaveSettings(_config, _settings);
            _device.SaveConfiguration(_config);
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            // The session timeout is reset before the save, so the time spent editing on this
            // dialog counts as activity.
            SessionManager.GetManager().ResetTimeout();
            SaveSettings();
            DialogResult = DialogResult.OK;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            // No call to SaveSettings, so _config and the items keep the values they were loaded
            // with.
            SessionManager.GetManager().ResetTimeout();
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
