// Stand-in for Aspose.Email (a paid licence, not to be used here), with only the members Form1 calls:
// a contact that saves itself as a vCard 3.0 file, a licence that refuses every licence,
// and an in-memory personal storage (no PST file format) for the folder and duplicate helpers.

using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using Aspose.Email.Mapi;

namespace Aspose.Email
{
    public class License
    {
        /// <summary>
        /// Throws for every stream in this stub, so no licence is ever applied; Aspose.Email loads
        /// a valid licence from the stream and throws only for an invalid one.
        /// </summary>
        public void SetLicense(Stream stream)
        {
            throw new InvalidOperationException("No licence is accepted by this stand-in.");
        }
    }
}

namespace Aspose.Email.Mapi
{
    public enum ContactSaveFormat
    {
        VCard
    }

    public enum MapiContactGender
    {
        Undefined,
        Female,
        Male
    }

    public class MapiContact
    {
        public MapiContactEvents Events { get; } = new MapiContactEvents();
        public MapiContactNameInfo NameInfo { get; } = new MapiContactNameInfo();
        public MapiContactProfessionalInfo ProfessionalInfo { get; } = new MapiContactProfessionalInfo();
        public MapiContactPersonalInfo PersonalInfo { get; } = new MapiContactPersonalInfo();
        public MapiContactTelephones Telephones { get; } = new MapiContactTelephones();
        public MapiContactPhysicalAddresses PhysicalAddresses { get; } = new MapiContactPhysicalAddresses();
        public MapiContactElectronicAddresses ElectronicAddresses { get; } = new MapiContactElectronicAddresses();
        public string Body { get; set; }

        public void Save(string fileName, ContactSaveFormat format)
        {
            var card = new StringBuilder("BEGIN:VCARD\r\nVERSION:3.0\r\n");
            Line(card, "FN", NameInfo.DisplayName ?? "");
            Line(card, "N", NameInfo.Surname, NameInfo.GivenName, NameInfo.MiddleName, NameInfo.DisplayNamePrefix, NameInfo.Generation);
            Add(card, "NICKNAME", NameInfo.Nickname);
            Add(card, "ORG", ProfessionalInfo.CompanyName, ProfessionalInfo.DepartmentName);
            Add(card, "TITLE", ProfessionalInfo.Title);
            Add(card, "ROLE", ProfessionalInfo.Profession);
            Add(card, "X-MANAGER", ProfessionalInfo.ManagerName);
            Add(card, "X-ASSISTANT", ProfessionalInfo.Assistant);
            Add(card, "X-OFFICE-LOCATION", ProfessionalInfo.OfficeLocation);

            MapiContactTelephones tel = Telephones;
            Add(card, "TEL;TYPE=WORK,VOICE", tel.BusinessTelephoneNumber);
            Add(card, "TEL;TYPE=WORK,VOICE", tel.Business2TelephoneNumber);
            Add(card, "TEL;TYPE=HOME,VOICE", tel.Home2TelephoneNumber);
            Add(card, "TEL;TYPE=CELL", tel.MobileTelephoneNumber);
            Add(card, "TEL;TYPE=PREF", tel.PrimaryTelephoneNumber);
            Add(card, "TEL;TYPE=VOICE", tel.OtherTelephoneNumber);
            Add(card, "TEL;TYPE=CAR", tel.CarTelephoneNumber);
            Add(card, "TEL;TYPE=PAGER", tel.PagerTelephoneNumber);
            Add(card, "TEL;TYPE=X-ASSISTANT", tel.AssistantTelephoneNumber);
            Add(card, "TEL;TYPE=X-CALLBACK", tel.CallbackTelephoneNumber);
            Add(card, "TEL;TYPE=X-RADIO", tel.RadioTelephoneNumber);
            Add(card, "TEL;TYPE=X-TELEX", tel.TelexNumber);
            Add(card, "TEL;TYPE=X-TTYTDD", tel.TtyTddPhoneNumber);
            Add(card, "TEL;TYPE=WORK,FAX", ElectronicAddresses.BusinessFax?.EmailAddress);
            Add(card, "TEL;TYPE=FAX", ElectronicAddresses.PrimaryFax?.EmailAddress);

            MapiContactElectronicAddress[] emails = {ElectronicAddresses.Email1, ElectronicAddresses.Email2, ElectronicAddresses.Email3};
            for (int i = 0; i < emails.Length; i++)
            {
                Add(card, "EMAIL;TYPE=INTERNET", emails[i].EmailAddress);
                Add(card, "X-EMAIL" + (i + 1) + "-DISPLAYNAME", emails[i].DisplayName);
            }

            AddAddress(card, "WORK", PhysicalAddresses.WorkAddress);
            AddAddress(card, "HOME", PhysicalAddresses.HomeAddress);
            AddAddress(card, "POSTAL", PhysicalAddresses.OtherAddress);

            Add(card, "URL", PersonalInfo.PersonalHomePage);
            Add(card, "URL;TYPE=WORK", PersonalInfo.BusinessHomePage);
            if (Events.Birthday != DateTime.MinValue)
                Add(card, "BDAY", Events.Birthday.ToString("yyyy-MM-dd"));
            if (Events.WeddingAnniversary != DateTime.MinValue)
                Add(card, "X-ANNIVERSARY", Events.WeddingAnniversary.ToString("yyyy-MM-dd"));
            if (PersonalInfo.Gender != MapiContactGender.Undefined)
                Add(card, "X-GENDER", PersonalInfo.Gender.ToString());
            Add(card, "X-HOBBIES", PersonalInfo.Hobbies);
            Add(card, "X-SPOUSE", PersonalInfo.SpouseName);
            Add(card, "X-GOVERNMENT-ID", PersonalInfo.GovernmentIdNumber);
            Add(card, "NOTE", Body);
            card.Append("END:VCARD\r\n");
            File.WriteAllText(fileName, card.ToString(), new UTF8Encoding(false));
        }

        private static void AddAddress(StringBuilder card, string type, MapiContactPhysicalAddress address)
        {
            Add(card, "ADR;TYPE=" + type, address.PostOfficeBox, "", address.Street, address.City, address.StateOrProvince, address.PostalCode, address.Country);
            Add(card, "LABEL;TYPE=" + type, address.Address);
        }

        // One line for a value that was set; a structured value's parts are escaped one by one and joined with ';'.
        private static void Add(StringBuilder card, string name, params string[] parts)
        {
            if (parts.Any(part => !string.IsNullOrEmpty(part)))
                Line(card, name, parts);
        }

        private static void Line(StringBuilder card, string name, params string[] parts)
        {
            card.Append(name).Append(':').Append(string.Join(";", parts.Select(Escape))).Append("\r\n");
        }

        private static string Escape(string value)
        {
            return (value ?? "").Replace("\\", "\\\\").Replace(";", "\\;").Replace(",", "\\,").Replace("\r\n", "\\n").Replace("\n", "\\n");
        }
    }

    public class MapiContactEvents
    {
        public DateTime Birthday { get; set; }
        public DateTime WeddingAnniversary { get; set; }
    }

    public class MapiContactNameInfo
    {
        public string GivenName { get; set; }
        public string MiddleName { get; set; }
        public string Surname { get; set; }
        public string DisplayName { get; set; }
        public string DisplayNamePrefix { get; set; }
        public string Generation { get; set; }
        public string Nickname { get; set; }
    }

    public class MapiContactProfessionalInfo
    {
        public string Title { get; set; }
        public string CompanyName { get; set; }
        public string DepartmentName { get; set; }
        public string Profession { get; set; }
        public string ManagerName { get; set; }
        public string Assistant { get; set; }
        public string OfficeLocation { get; set; }
    }

    public class MapiContactPersonalInfo
    {
        public MapiContactGender Gender { get; set; }
        public string Hobbies { get; set; }
        public string SpouseName { get; set; }
        public string GovernmentIdNumber { get; set; }
        public string PersonalHomePage { get; set; }
        public string BusinessHomePage { get; set; }
    }

    public class MapiContactTelephones
    {
        public string AssistantTelephoneNumber { get; set; }
        public string Business2TelephoneNumber { get; set; }
        public string BusinessTelephoneNumber { get; set; }
        public string CallbackTelephoneNumber { get; set; }
        public string CarTelephoneNumber { get; set; }
        public string Home2TelephoneNumber { get; set; }
        public string MobileTelephoneNumber { get; set; }
        public string OtherTelephoneNumber { get; set; }
        public string PagerTelephoneNumber { get; set; }
        public string PrimaryTelephoneNumber { get; set; }
        public string RadioTelephoneNumber { get; set; }
        public string TelexNumber { get; set; }
        public string TtyTddPhoneNumber { get; set; }
    }

    public class MapiContactPhysicalAddresses
    {
        public MapiContactPhysicalAddress WorkAddress { get; } = new MapiContactPhysicalAddress();
        public MapiContactPhysicalAddress HomeAddress { get; } = new MapiContactPhysicalAddress();
        public MapiContactPhysicalAddress OtherAddress { get; } = new MapiContactPhysicalAddress();
    }

    public class MapiContactPhysicalAddress
    {
        public string Address { get; set; }
        public string Street { get; set; }
        public string City { get; set; }
        public string StateOrProvince { get; set; }
        public string PostalCode { get; set; }
        public string PostOfficeBox { get; set; }
        public string Country { get; set; }
    }

    public class MapiContactElectronicAddresses
    {
        public MapiContactElectronicAddress Email1 { get; } = new MapiContactElectronicAddress();
        public MapiContactElectronicAddress Email2 { get; } = new MapiContactElectronicAddress();
        public MapiContactElectronicAddress Email3 { get; } = new MapiContactElectronicAddress();
        public MapiContactElectronicAddress BusinessFax { get; set; }
        public MapiContactElectronicAddress PrimaryFax { get; set; }
    }

    public class MapiContactElectronicAddress
    {
        public string EmailAddress { get; set; }
        public string DisplayName { get; set; }

        public static explicit operator MapiContactElectronicAddress(string address)
        {
            return new MapiContactElectronicAddress {EmailAddress = address};
        }
    }

    public class MapiMessage
    {
        private readonly object item;

        public MapiMessage(object item)
        {
            this.item = item;
        }

        public object ToMapiMessageItem()
        {
            return item;
        }
    }
}

namespace Aspose.Email.Storage.Pst
{
    /// <summary>
    /// Keeps folders and messages in memory only in this stub, whereas Aspose.Email's
    /// PersonalStorage reads and writes a PST file.
    /// </summary>
    public class PersonalStorage : IDisposable
    {
        public FolderInfo RootFolder { get; } = new FolderInfo("Root", "");

        public MapiMessage ExtractMessage(MessageInfo messageInfo)
        {
            return messageInfo.Message;
        }

        /// <summary>
        /// Does nothing in this stub; in Aspose.Email disposing closes the underlying PST file.
        /// </summary>
        public void Dispose()
        {
        }
    }

    public class FolderInfo
    {
        private readonly List<FolderInfo> subFolders = new List<FolderInfo>();
        private readonly List<MessageInfo> contents = new List<MessageInfo>();

        public FolderInfo(string displayName, string containerClass)
        {
            DisplayName = displayName;
            ContainerClass = containerClass;
        }

        public string DisplayName { get; }
        public string ContainerClass { get; }

        public IEnumerable<FolderInfo> EnumerateFolders()
        {
            return subFolders.ToList();
        }

        public FolderInfo AddSubFolder(string name)
        {
            return AddSubFolder(name, "");
        }

        public FolderInfo AddSubFolder(string name, string containerClass)
        {
            var folder = new FolderInfo(name, containerClass);
            // Added folders live only in this in-memory list here; in Aspose.Email they are
            // written into the PST file.
            subFolders.Add(folder);
            return folder;
        }

        public IEnumerable<MessageInfo> GetContents()
        {
            return contents.ToList();
        }

        public void DeleteChildItem(string entryId)
        {
            contents.RemoveAll(message => message.EntryId == entryId);
        }
    }

    public class MessageInfo
    {
        public string EntryId { get; set; }
        internal MapiMessage Message { get; set; }
    }
}
