/*
 * Dialog that asks for an activation key and writes it, trimmed, as a string value under the
 * current user's registry hive, using the product title from the caller's Product for its caption
 * and messages.
 */
using System;
using System.Windows.Forms;
using Microsoft.Win32;

namespace CalriVik
{
    public partial class ActivateSoftware : Form
    {
        /// <summary>
        /// Must be set before the form is shown, because Load and every message box read
        /// pd.pd_title.
        /// </summary>
        public Product pd;

        public ActivateSoftware()
        {
            InitializeComponent();
        }

        private void ActivateSoftware_Load(object sender, EventArgs e)
        {
            labelTitle.Text = pd.pd_title;
        }

        // Stores the key where Form1.ValidateActivation reads its licence; that check alone decides at the next start.
        private void buttonActivate_Click(object sender, EventArgs e)
        {
            string key = textBoxKey.Text.Trim();
            // A key of only spaces or line breaks trims to empty and is refused without touching
            // the registry.
            if (key == "")
            {
                MessageBox.Show("Please enter the activation key.", pd.pd_title);
                return;
            }
            RegistryKey rk = Registry.CurrentUser.CreateSubKey("HKCU_KEY");
            rk.SetValue("abc", key, RegistryValueKind.String);
            rk.Close();
            MessageBox.Show("The activation key is saved. It is checked when the program next starts.", pd.pd_title);
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
