/*
 * Dialog for choosing which Outlook field one spreadsheet column maps to. The caller sets
 * ExcelMappingField and OutlookMappingText before showing it. OK writes the selection back to
 * OutlookMappingText and sets changeAction, while Cancel or closing the window leaves both
 * unchanged, so the caller reads changeAction to tell the outcomes apart.
 */
using System;
using System.Windows.Forms;

namespace CalriVik
{
    public partial class Mapping : Form
    {
        public string ExcelMappingField;
        public string OutlookMappingText;
        /// <summary>
        /// False unless OK was pressed; nothing here resets it, so a reused instance keeps a true
        /// value.
        /// </summary>
        public bool changeAction;

        // The Outlook fields that Form1.Run_Converter writes into a vCard.
        private static readonly string[] OutlookFields =
        {
            "AnniversaryDate", "AssistantPhone", "AssistantTelephoneNumber", "Birthday", "Business2TelephoneNumber",
            "BusinessAddress", "BusinessAddressCity", "BusinessAddressCountry", "BusinessAddressPostalCode",
            "BusinessAddressPostOfficeBox", "BusinessAddressState", "BusinessFaxNumber", "BusinessHomePage",
            "BusinessTelephoneNumber", "CallbackTelephoneNumber", "CarTelephoneNumber", "CompanyName", "DepartmentName",
            "Email1Address", "Email1DisplayName", "Email2Address", "Email2DisplayName", "Email3Address", "Email3DisplayName",
            "FirstName", "FullName", "Gender", "Hobby", "Home2TelephoneNumber", "HomeAddress", "HomeAddressCity",
            "HomeAddressCountry", "HomeAddressPostalCode", "LastName", "ManagerName", "MiddleName", "MobileTelephoneNumber",
            "NickName", "OfficeLocation", "OrganizationalIdNumber", "OtherAddress", "OtherAddressCity", "OtherAddressCountry",
            "OtherAddressPostalCode", "OtherAddressPostOfficeBox", "OtherAddressState", "OtherAddressStreet", "OtherFaxNumber",
            "OtherTelephoneNumber", "PagerNumber", "PersonalHomePage", "PrimaryTelephoneNumber", "Profession",
            "RadioTelephoneNumber", "SpouseName", "Suffix", "TelexNumber", "Title", "TTYTDDPhoneNumber", "webpage"
        };

        public Mapping()
        {
            InitializeComponent();
        }

        private void Mapping_Load(object sender, EventArgs e)
        {
            labelExcelField.Text = ExcelMappingField;
            // The list always starts with this entry, followed by the fixed fields in array order.
            comboBoxOutlookField.Items.Add("MAP NOT FOUND");
            comboBoxOutlookField.Items.AddRange(OutlookFields);
            // A current mapping outside the list, such as "Fax", is appended last so it can be
            // shown and kept; a null OutlookMappingText makes Items.Add throw
            // ArgumentNullException.
            if (!comboBoxOutlookField.Items.Contains(OutlookMappingText))
                comboBoxOutlookField.Items.Add(OutlookMappingText);
            comboBoxOutlookField.SelectedItem = OutlookMappingText;
        }

        private void buttonOK_Click(object sender, EventArgs e)
        {
            // Load selects an item that is in the list, and a DropDownList cannot be cleared by
            // typing, so SelectedItem is not null here.
            OutlookMappingText = comboBoxOutlookField.SelectedItem.ToString();
            changeAction = true;
            Close();
        }

        private void buttonCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
