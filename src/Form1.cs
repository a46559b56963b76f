/*
 * Imports a spreadsheet or CSV file into a DataTable, lets the user map each column to a contact
 * property, and writes one vCard per row through Aspose.Email's MapiContact, optionally joined
 * into one merged file. The four wizard tabs are reached only through Next_button_click and
 * Back_button_click: BtnSeclted checks the current tab, and switchTab moves SelectedTabEntry, the
 * one index tab clicks are forced back to. The steps share three things: dtable holds the imported
 * rows, mappingTable pairs each column with its target property, and SelPath names the output
 * folder. Conversion runs on its own thread and touches the labels, progress bar and buttons
 * through Invoke. At load, an activation check reads registry values and product XML; its result
 * fills the window title and the help and buy links, and it caps unactivated runs at ten vCards.
 */
#region

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Management;
using System.Net;
using System.Net.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.Xml.Linq;
using Aspose.Email.Mapi;
using Aspose.Email.Storage.Pst;
using BrightIdeasSoftware;
using Excel;
using Microsoft.Win32;

#endregion

namespace CalriVik
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Prefix of the window title. ShowActivationStatus and worker_DoWork1 append the version
        /// read from the product XML to it.
        /// </summary>
        public static string PdName = "Lorrono Excel to vCard";
        /// <summary>
        /// Extension of the chosen file with its leading dot, as FileInfo.Extension gives it. The
        /// loaders compare it against ".csv", ".txt" and ".xls" to pick a reader; any other value
        /// goes to the OpenXml reader.
        /// </summary>
        private string fileExtension;
        /// <summary>
        /// Background thread that runs Run_Converter. BtnSeclted aborts an earlier one before
        /// starting a new one, so at most one conversion is started per Next on the output tab.
        /// </summary>
        private Thread converterThread;
        private ThreadStart converterThreadStart;
        /// <summary>
        /// The imported sheet: the first table of the reader's DataSet, or the CSV reader's result.
        /// Its column names are rewritten in place so they match mappingTable's ImportColName
        /// values, because Run_Converter indexes each row by those names.
        /// </summary>
        private DataTable dtable;
        /// <summary>
        /// One row per imported column, with string columns ImportColName and OutlookPropertyField.
        /// The value "MAP NOT FOUND" marks an unmapped column: listview_FormatRow paints such rows
        /// red and Run_Converter turns the value into an empty target.
        /// </summary>
        private DataTable mappingTable;
        /// <summary>
        /// Output folder chosen in SelOutputPath. Without merging, vCards are written straight into
        /// it; with merging, only MergeALL.vcf is written here.
        /// </summary>
        private string SelPath;
        private string vCardFolderName;
        /// <summary>
        /// Holds one of two exact activation-status strings. Run_Converter and BtnSeclted compare
        /// against the not-activated text character for character, so any change to the literals
        /// must be made in every place at once.
        /// </summary>
        private string SerialKey;
        private string outputPath;
        /// <summary>
        /// The open Mapping dialog, or null when none is open. Mapping() builds a dialog only while
        /// this is null, and the dialog's FormClosed handler resets it to null.
        /// </summary>
        private Mapping mapping;
        private FolderInfo fileFolder;
        /// <summary>
        /// Index of the tab the wizard allows to be shown. tabControl_SelectedChanged forces the
        /// TabControl back to it, so only switchTab, which updates it, can really change tabs.
        /// </summary>
        private int SelectedTabEntry;
        /// <summary>
        /// Personal storage file that createFolder, createFolderByOutlookDataFile,
        /// IsDuplicateEmail, DeleteDuplicateEmails and CloseFile all work against.
        /// </summary>
        private PersonalStorage pstF;
        /// <summary>
        /// Set when an import yields at least one row. BtnSeclted needs it before it builds the
        /// mapping list; a reset from the last tab clears it.
        /// </summary>
        private bool isFileSelect;
        /// <summary>
        /// Set when the user confirms the move forward from the mapping tab; a reset from the last
        /// tab clears it.
        /// </summary>
        private bool ismapping;
        /// <summary>
        /// Set in BtnSeclted once an output folder has been chosen; conversion starts only while it
        /// is true.
        /// </summary>
        private bool isvCards;
        private List<InpuText> listcommand;
        /// <summary>
        /// Encrypted license text read from the registry value "abc". ValidateActivation decrypts
        /// and decompresses it into license XML.
        /// </summary>
        private string licenseData;
        /// <summary>
        /// Address the product XML is downloaded from. The PRODUCT_INFO_URL environment variable
        /// overrides the built-in default.
        /// </summary>
        private string productInfoUrl;
        /// <summary>
        /// Subkey under HKEY_CURRENT_USER that holds the license value and the cached product XML.
        /// </summary>
        private string registryPath;
        /// <summary>
        /// Filled from the SID elements of the decrypted license XML. Its STATUS field decides what
        /// ValidateActivation returns.
        /// </summary>
        private Lisense _lisense;
        /// <summary>
        /// Product metadata parsed from the product XML. pd_title is the caption of message boxes
        /// and status text, pd_version goes into the title bar, and pd_helpurl and pd_buyurl are
        /// opened by the help and buy handlers.
        /// </summary>
        private Product _product;

        /// <summary>
        /// Fields that InitializeComponent and later handlers read are set first. The protocol and
        /// certificate setup afterwards sits in a try with an empty catch, so a failure there never
        /// stops the form from being built.
        /// </summary>
        public Form1()
        {
            fileExtension = "";
            licenseData = "";
            productInfoUrl = Environment.GetEnvironmentVariable("PRODUCT_INFO_URL") ?? "https://vendor.example/cms/php/get.php";
            registryPath = "HKCU_KEY";
            _lisense = new Lisense();
            _product = new Product();
            InitializeComponent();

            try
            {
                listcommand = new List<InpuText>();
                // Sets the process-wide protocols that the WebClient downloads in
                // ValidateActivation then negotiate with.
                ServicePointManager.SecurityProtocol = SecurityProtocolType.Ssl3 | SecurityProtocolType.Tls | SecurityProtocolType.Tls11 | SecurityProtocolType.Tls12;
                Run();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Adds ValidateServerCertificate to the process-wide validation callback. Each call adds
        /// one more handler, so calling this repeatedly stacks duplicates.
        /// </summary>
        public void Run()
        {
            ServicePointManager.ServerCertificateValidationCallback += ValidateServerCertificate;
        }

        /// <summary>
        /// Accepts a server certificate only when the platform reports no policy errors. A name
        /// mismatch or an untrusted chain makes the download throw, and ValidateActivation's empty
        /// catch then leaves the bytes null.
        /// </summary>
        public static bool ValidateServerCertificate(object sender, X509Certificate certificate, X509Chain chain, SslPolicyErrors sslPolicyErrors)
        {
            return sslPolicyErrors == SslPolicyErrors.None;
        }

        private void Button_Exit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Turns the embedded license text into XML by decrypting and then decompressing it, the
        /// reverse of how it was produced, and passes that XML to Aspose.Email as a stream. If any
        /// step throws, SetLicense is not reached and the error is dropped without notice.
        /// </summary>
        private void SetAsposeLicense()
        {
            try
            {
                string licenseText = "ASPOSE_LICENSE_PLACEHOLDER";

                Aspose.Email.License Pd_License = new Aspose.Email.License();

                licenseText = DecryptString(licenseText);
                string licenseXml = DecompressString(licenseText);
                Stream stream = new MemoryStream(Encoding.UTF8.GetBytes(licenseXml));
                // Moves the stream to its first byte before SetLicense reads from it.
                stream.Seek(0, SeekOrigin.Begin);
                Pd_License.SetLicense(stream);
                stream.Close();
            }
            catch (Exception)
            {
                // product setup error
            }
        }

        /// <summary>
        /// Disables all three wizard buttons for the time the import runs. If the dialog is
        /// cancelled they stay disabled until a later import succeeds and enables Next.
        /// </summary>
        private void OpenExcel(object sender, EventArgs e)
        {
            Button_Back.Enabled = false;
            Button_Next.Enabled = false;
            Button_Finish.Enabled = false;

            var ofd = new OpenFileDialog();
            // The dialog offers .xlsx, .csv and .xls. The loaders also accept .txt, but only a
            // file reaching textBoxExcelPath by some other route could use that branch.
            ofd.Filter = "Excel Files|*.xlsx;*.csv;*.xls";
            DialogResult result = ofd.ShowDialog();

            if (result == DialogResult.OK)
            {
                string fullFileName = ofd.FileName;
                textBoxExcelPath.Text = fullFileName;
                var fi = new FileInfo(fullFileName);
                var fileName = fi.Name;
                textBoxExcelPath.Text = fi.FullName;
                // Keeps the extension with its dot and original case, for example "Book.XLSX"
                // gives ".XLSX".
                fileExtension = fi.Extension;

                labelInfo.Visible = true;
                labelInfo.Text = "Excel File is Importing...";

                // The worker only hands off: LoadExcelData marshals the actual parsing back to the
                // UI thread with Invoke, so the file is read on the UI thread while the worker
                // waits.
                var worker = new BackgroundWorker();
                worker.DoWork += worker_DoWork;
                worker.RunWorkerAsync();
            }
        }

        /// <summary>
        /// Runs on a thread-pool thread. From here LoadExcelData takes its Invoke branch.
        /// </summary>
        private void worker_DoWork(object sender, DoWorkEventArgs e)
        {
            LoadExcelData();
        }

        /// <summary>
        /// Same hand-off as the import: worker_DoWork1 at once invokes ShowActivationStatus, so the
        /// WMI query, registry reads and any download run on the UI thread.
        /// </summary>
        private void loadsoftwarename()
        {
            var worker = new BackgroundWorker();
            worker.DoWork += worker_DoWork1;
            worker.RunWorkerAsync();
        }

        /// <summary>
        /// Called from the worker, this always takes the Invoke branch and returns. The code below
        /// it, which mirrors ShowActivationStatus, runs only if the method is called directly on
        /// the UI thread.
        /// </summary>
        private void worker_DoWork1(object sender, DoWorkEventArgs e)
        {
            if (InvokeRequired)
            {
                Invoke(new MethodInvoker(ShowActivationStatus));
                return;
            }
            if (ValidateActivation())
            {
                try
                {
                    SerialKey = "Activation Status : Activated";
                    Text = PdName + "  " + _product.pd_version;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, _product.pd_title);
                }
            }
            else
            {
                try
                {
                    SerialKey = "Activation Status : Not Activated";
                    Text = PdName + "   " + _product.pd_version;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, _product.pd_title);
                }
            }
        }

        /// <summary>
        /// Sets SerialKey to one of the two status strings and the title to PdName plus the product
        /// version. In the title, the activated case puts two spaces before the version and the
        /// other case three.
        /// </summary>
        private void ShowActivationStatus()
        {
            if (ValidateActivation())
            {
                try
                {
                    SerialKey = "Activation Status : Activated";
                    Text = PdName + "  " + _product.pd_version;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, _product.pd_title);
                }
            }
            else
            {
                try
                {
                    SerialKey = "Activation Status : Not Activated";
                    Text = PdName + "   " + _product.pd_version;
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message, _product.pd_title);
                }
            }
        }

        /// <summary>
        /// Returns true only when the registry key exists, its "abc" value decrypts and
        /// decompresses to license XML, and the STATUS of the last SID element matches a fixed
        /// literal. Along the way it fills _product from the cached "pd_xml" value, from a
        /// download, or from built-in defaults, and caches the product XML in the registry. Parse
        /// and download errors are swallowed, so on bad input it falls back to false.
        /// </summary>
        private bool ValidateActivation()
        {
            string DString = "";
            string productXml = "";
            // Queries processor IDs through WMI.
            ManagementObjectSearcher searcher = new ManagementObjectSearcher("Select ProcessorId From Win32_processor");
            ManagementObjectCollection mbsList = searcher.Get();
            foreach (ManagementObject mo in mbsList)
            {
                mo["ProcessorId"].ToString();
            }

            string reg_path = registryPath;
            // OpenSubKey returns null when the key is absent, as on a first run. In that branch
            // the product XML is downloaded, cached and parsed, and the method always returns
            // false.
            RegistryKey rk = Registry.CurrentUser.OpenSubKey(reg_path);
            if (rk == null)
            {
                if (productXml == "")
                {
                    string dataURL = "" + productInfoUrl;
                    byte[] visitor_bytes = null;
                    try
                    {
                        using (WebClient client = new WebClient())
                        {
                            visitor_bytes = client.DownloadData(dataURL);
                        }
                    }
                    catch
                    {
                    }
                    if (visitor_bytes != null)
                    {
                        // Decodes the downloaded bytes as code page 1252 before they are parsed as
                        // XML.
                        productXml = Encoding.GetEncoding(1252).GetString(visitor_bytes);
                        // Creating the key here means the next check takes the registry path
                        // below, even though no license value exists yet.
                        CreateRegistryEntryAndUpdateUpdateURl(productXml);
                    }
                }
                if (productXml != "")
                {
                    try
                    {
                        // Each Element lookup throws if its tag is missing, and the catch skips
                        // the rest. Fields read before the missing tag keep their new values;
                        // later fields keep the old ones.
                        XDocument updateUrlXML = XDocument.Parse(productXml);
                        if (updateUrlXML != null)
                        {
                            foreach (XElement desktopdata in updateUrlXML.Elements("DESKTOPDATA"))
                            {
                                _product.pd_title = desktopdata.Element("PD_TITLE").Value.ToString();
                                _product.pd_version = desktopdata.Element("PD_VERSION").Value.ToString();
                                _product.pd_buyurl = desktopdata.Element("PD_BUYURL").Value.ToString();
                                _product.pd_sales = desktopdata.Element("PD_SALES").Value.ToString();
                                _product.pd_support = desktopdata.Element("PD_SUPPORT").Value.ToString();
                                _product.pd_helpurl = desktopdata.Element("HELP_URL").Value.ToString();
                                _product.pd_support_url = desktopdata.Element("SUPPORT_URL").Value.ToString();
                                _product.pd_about_url = desktopdata.Element("ABOUT_URL").Value.ToString();
                                _product.pd_contact_url = desktopdata.Element("CONTACT_URL").Value.ToString();
                                _product.pd_demo_url = desktopdata.Element("DEMO_URL").Value.ToString();
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                // Without the registry key the product is never treated as activated.
                return false;
            }

            // Only two value names matter: "abc" holds the license and "pd_xml" the cached product
            // XML. Other values are read and ignored.
            string[] regarr = rk.GetValueNames();
            foreach (String semi in regarr)
            {
                var regvalue = rk.GetValue(semi);
                if (semi == "abc")
                {
                    licenseData = regvalue.ToString();
                }
                if (semi == "pd_xml")
                {
                    productXml = regvalue.ToString();
                }
            }
            try
            {
                // If decrypting or decompressing throws, DString still holds the raw stored text,
                // because it was assigned first. Parsing that text below then fails and leaves
                // _lisense unchanged.
                DString = licenseData;
                DString = DecompressString(DecryptString(DString));
            }
            catch { }

            // With no cached product XML, it downloads one. If that fails or returns nothing, it
            // builds a default document, and it caches the result either way, so later checks skip
            // the network.
            if (productXml == "")
            {
                string dataURL1 = "" + productInfoUrl;
                byte[] visitor_bytes = null;
                try
                {
                    using (WebClient client1 = new WebClient())
                    {
                        visitor_bytes = client1.DownloadData(dataURL1);
                    }
                }
                catch
                {
                }
                if (visitor_bytes != null)
                {
                    productXml = Encoding.GetEncoding(1252).GetString(visitor_bytes);
                }
                // The built-in XML supplies title, version and link values, so the window and help
                // links still work offline.
                if (string.IsNullOrEmpty(productXml))
                {
                    productXml = "";
                    productXml += "<DESKTOPDATA>";
                    productXml += "<PD_TITLE>Lorrono Excel to vCard</PD_TITLE>";
                    productXml += "<PD_VERSION>1.0</PD_VERSION>";
                    productXml += "<PD_BUYURL>https://vendor.example/buynow.html?pid=100</PD_BUYURL>";
                    productXml += "<PD_SALES>sales@vendor.example</PD_SALES>";
                    productXml += "<PD_SUPPORT>support@vendor.example</PD_SUPPORT>";
                    productXml += "<HELP_URL>https://vendor.example/excel-to-vcard/instructions.html</HELP_URL>";
                    productXml += "<SUPPORT_URL>https://vendor.example/live-support.html</SUPPORT_URL>";
                    productXml += "<ABOUT_URL>https://vendor.example/about-us.html</ABOUT_URL>";
                    productXml += "<CONTACT_URL>https://vendor.example/contact-us.html</CONTACT_URL>";
                    productXml += "<DEMO_URL>https://vendor.example/demo-video.html</DEMO_URL>";
                    productXml += "</DESKTOPDATA>";
                }
                CreateRegistryEntryAndUpdateUpdateURl(productXml);
            }
            if (productXml != "")
            {
                try
                {
                    XDocument updateUrlXML = XDocument.Parse(productXml);
                    if (updateUrlXML != null)
                    {
                        foreach (XElement desktopdata in updateUrlXML.Elements("DESKTOPDATA"))
                        {
                            _product.pd_title = desktopdata.Element("PD_TITLE").Value.ToString();
                            _product.pd_version = desktopdata.Element("PD_VERSION").Value.ToString();
                            _product.pd_buyurl = desktopdata.Element("PD_BUYURL").Value.ToString();
                            _product.pd_sales = desktopdata.Element("PD_SALES").Value.ToString();
                            _product.pd_support = desktopdata.Element("PD_SUPPORT").Value.ToString();
                            _product.pd_helpurl = desktopdata.Element("HELP_URL").Value.ToString();
                            _product.pd_support_url = desktopdata.Element("SUPPORT_URL").Value.ToString();
                            _product.pd_about_url = desktopdata.Element("ABOUT_URL").Value.ToString();
                            _product.pd_contact_url = desktopdata.Element("CONTACT_URL").Value.ToString();
                            _product.pd_demo_url = desktopdata.Element("DEMO_URL").Value.ToString();
                        }
                    }
                }
                catch
                {
                }
            }

            XDocument xmlDoc;
            // An empty DString, which means no license value was stored, returns false without any
            // parsing.
            if (DString != "")
            {
                if (DString != null)
                {
                    try
                    {
                        xmlDoc = XDocument.Parse(DString);

                        string storedata = "";
                        if (xmlDoc != null)
                        {
                            // Walks the SID children of the root. With several SID elements, each
                            // pass overwrites _lisense, so the last one wins.
                            foreach (var rsa_version in xmlDoc.Root.Elements("SID"))
                            {
                                _lisense.Product = rsa_version.Element("PRODUCT").Value.ToString();
                                _lisense.Plan = rsa_version.Element("PLAN").Value.ToString();
                                _lisense.email_id = rsa_version.Element("EMAIL").Value.ToString();
                                _lisense.machine_id = rsa_version.Element("MACHINE_ID").Value.ToString();
                                _lisense.serial_no = rsa_version.Element("SERIAL_NO").Value.ToString();
                                _lisense.start_date = rsa_version.Element("START_DATE").Value.ToString();
                                _lisense.expire_date = rsa_version.Element("EXPIRE_DATE").Value.ToString();
                                _lisense.STATUS = rsa_version.Element("STATUS").Value.ToString();
                                _lisense.signature = rsa_version.Element("SIGN").Value.ToString();
                                // Joins product, serial, start date and expiry date between two
                                // "SID" markers, lowercases the result, hashes it with MD5 and
                                // uppercases the hex. For example, fields "P", "S", "A" and "B"
                                // give "SIDPSABSID", then "sidpsabsid", then the 32-character hex
                                // digest.
                                storedata = "SID" + _lisense.Product + _lisense.serial_no + _lisense.start_date + _lisense.expire_date + "SID";
                                storedata = storedata.ToLower();
                                storedata = getMd5HashGen(storedata);
                                storedata = storedata.ToUpper();
                            }
                        }
                    }
                    catch
                    {
                    }
                }
                // Activation requires STATUS to equal this exact, case-sensitive literal; any
                // other value, or none, returns false.
                if (_lisense.STATUS == "Os8")
                {
                    return true;
                }
                return false;
            }
            return false;
        }

        /// <summary>
        /// Expects Base64 holding a 4-byte length header followed by GZip data. The header gives
        /// the uncompressed size and sets the buffer length; for example, header bytes 0A 00 00 00
        /// give a 10-byte buffer. The decompressed bytes are read as UTF-8.
        /// </summary>
        private string DecompressString(string dstr)
        {
            byte[] data = Convert.FromBase64String(dstr);
            using (var unzippedStream = new MemoryStream())
            {
                // BitConverter reads the header in the machine's byte order, which is
                // little-endian on the usual Windows x86 and x64 hosts.
                var length = BitConverter.ToInt32(data, 0);
                // Copies only the payload after the 4-byte header. The stream is then rewound so
                // GZipStream reads from its first compressed byte.
                unzippedStream.Write(data, 4, data.Length - 4);

                var buffer = new byte[length];
                unzippedStream.Position = 0;
                using (var zipStream = new GZipStream(unzippedStream, CompressionMode.Decompress))
                {
                    zipStream.Read(buffer, 0, buffer.Length);
                }
                return Encoding.UTF8.GetString(buffer);
            }
        }

        /// <summary>
        /// Decrypts AES ciphertext given as Base64, deriving key and IV from a passphrase and salt.
        /// Its output is again Base64 text, which callers pass on to DecompressString.
        /// </summary>
        private static string DecryptString(string dstr)
        {
            string key = "ENCRYPTION_KEY_PLACEHOLDER";
            // Replace space with "+" in encryptedText
            string encryptedText = dstr.Replace(" ", "+");

            // Create it from our encrypted data string
            byte[] encryptedBytes = Convert.FromBase64String(encryptedText);

            // Instantiate a new Aes object to perform string cipher
            using (Aes cipher = Aes.Create())
            {
                // Rfc2898DeriveBytes is PBKDF2; with no iteration count given it uses the
                // framework default. The order of the GetBytes calls matters: the first 32 bytes
                // become the key and the next 16 the IV, so swapping the two lines changes both.
                var pdb = new Rfc2898DeriveBytes(key, Encoding.ASCII.GetBytes("SALT_PLACEHOLDER"));

                cipher.Key = pdb.GetBytes(32); // set the key size to 256
                cipher.IV = pdb.GetBytes(16);

                using (MemoryStream msDecrypt = new MemoryStream())   // create our output stream. This will receive our decrypted response
                {
                    using (CryptoStream csDecrypt = new CryptoStream(msDecrypt, cipher.CreateDecryptor(), CryptoStreamMode.Write)) // Create our decryption object. setup the outstream and tell it what decryption parameters to use when decrypting the encrypted bytes
                    {
                        csDecrypt.Write(encryptedBytes, 0, encryptedBytes.Length);  //Write our encrypted bytes to the cryptostream to apply the 'decryption'
                        csDecrypt.Close();
                    }
                    // The plaintext is read as UTF-16LE (Encoding.Unicode), so it must have been
                    // encrypted from UTF-16 bytes. Another encoding would decode to garbage that
                    // DecompressString's Base64 step rejects.
                    dstr = Encoding.Unicode.GetString(msDecrypt.ToArray());
                }
            }
            return dstr;
        }

        /// <summary>
        /// CreateSubKey opens the key, or creates it if absent, and overwrites pd_xml with the
        /// given XML.
        /// </summary>
        private void CreateRegistryEntryAndUpdateUpdateURl(String PluginDescription)
        {
            string reg_path = registryPath;
            RegistryKey rk = Registry.CurrentUser.CreateSubKey(reg_path);
            rk.SetValue("pd_xml", PluginDescription, RegistryValueKind.String);
            rk.Close();
        }

        /// <summary>
        /// Hashes the bytes of the system's default ANSI encoding and writes each of the 16 digest
        /// bytes as two uppercase hex digits, so the result always has 32 characters. For example,
        /// "abc" gives 900150983CD24FB0D6963F7D28E17F72.
        /// </summary>
        public string getMd5HashGen(string input)
        {
            MD5 md5 = MD5.Create();
            byte[] inputBytes = md5.ComputeHash(Encoding.Default.GetBytes(input));
            var sb = new StringBuilder();
            for (var i = 0; i < inputBytes.Length; i++)
                sb.Append(inputBytes[i].ToString("X2"));

            return sb.ToString();
        }

        /// <summary>
        /// Builds CSV text in memory and returns it as a string. Every header and field is wrapped
        /// in quotes, inner quotes are doubled, and surrounding spaces are trimmed after the
        /// doubling.
        /// </summary>
        public string CreateCSVFile(DataTable dt, string strFilePath, string separator)
        {
            var sb = new StringBuilder();

            var headers = dt.Columns.Cast<DataColumn>();

            string[] arrayResult = headers.Select(column => "\"" + column.ColumnName.Replace("\"", "\"\"").Trim() + "\"").ToArray();
            sb.AppendLine(string.Join(separator, arrayResult));

            string[] output;
            foreach (DataRow row in dt.Rows)
            {
                var row1 = row.ItemArray;
                // For example, the field value [He said "hi" ] becomes ["He said ""hi"""]. A
                // DBNull cell prints as an empty pair of quotes.
                output = row1.Select(field => "\"" + field.ToString().Replace("\"", "\"\"").Trim() + "\"").ToArray();
                sb.AppendLine(string.Join(separator, output));
            }
            return sb.ToString();
        }

        /// <summary>
        /// Entered on the worker thread. A missing path shows a message box from that thread and
        /// stops. Otherwise the work moves to LoadExcelDataOnUiThread through Invoke, and the rest
        /// of this method runs only when it is called on the UI thread directly.
        /// </summary>
        public void LoadExcelData()
        {
            if (textBoxExcelPath.Text == "")
            {
                MessageBox.Show("Select Excel file then click Next");
                return;
            }

            // True when called from the BackgroundWorker, which is how OpenExcel always reaches
            // this method.
            if (Button_Back.InvokeRequired)
            {
                Button_Back.Invoke(new MethodInvoker(LoadExcelDataOnUiThread));
                return;
            }

            if (fileExtension == ".csv" || fileExtension == ".txt")
            {
                dtable = CSVReader.ReadCSVFile(textBoxExcelPath.Text, true);
            }
            else
            {
                using (FileStream stream = File.Open(textBoxExcelPath.Text, FileMode.Open, FileAccess.Read))
                {
                    IExcelDataReader excelReader = null;
                    if (fileExtension == ".xls")
                    {
                        // XLS file
                        excelReader = ExcelReaderFactory.CreateBinaryReader(stream);
                    }
                    else
                    {
                        // XLSX file
                        excelReader = ExcelReaderFactory.CreateOpenXmlReader(stream);
                    }
                    // The first sheet row becomes the column names, so data starts at the second
                    // row.
                    excelReader.IsFirstRowAsColumnNames = true;
                    var result = excelReader.AsDataSet(true);
                    excelReader.Close();
                    //close file
                    stream.Close();
                    // Only the first worksheet is imported; other sheets are ignored.
                    dtable = result.Tables[0];
                }
            }
            // if dataset contain data, only then show the sheets to import
            if (dtable != null)
            {
                // First remove all the items in list view
                lv_sub.ClearObjects();
                // First remove all the columns from the listview
                lv_sub.Columns.Clear();

                // The mapping table is rebuilt on every import. Each column starts with the
                // unmapped sentinel until autoMapping or the user changes it.
                mappingTable = new DataTable();
                mappingTable.Columns.Add("ImportColName", typeof(string));
                mappingTable.Columns.Add("OutlookPropertyField", typeof(string));
                var excelFields = dtable.Columns;
                for (int j = 0; j < excelFields.Count; j++)
                {
                    // This path removes only "#&" and keeps spaces, unlike
                    // LoadExcelDataOnUiThread, which also removes spaces.
                    var columnName = excelFields[j].ToString().Replace("#&", "");

                    // Renaming the column in place keeps dtable and mappingTable using the same
                    // names, which Run_Converter needs for drow[name] lookups.
                    excelFields[j].ColumnName = columnName;

                    // row for mappingTable
                    mappingTable.Rows.Add(columnName, "MAP NOT FOUND");

                    // fill listview with columns
                    var x = new OLVColumn {Width = 100};
                    x.Text = columnName;
                    x.AspectName = columnName;
                    x.Groupable = true;
                    x.HeaderForeColor = Color.FromArgb(100, 150, 75);
                    x.Searchable = true;
                    x.UseFiltering = true;
                    lv_sub.Columns.Add(x);
                    lv_sub.Refresh();
                }
                lv_sub.AddObjects(dtable.Rows);
                lv_sub.Refresh();
                // turn on visibility of datagrid view, turn off label

                if (dtable.Rows.Count > 0)
                {
                    lv_sub.Visible = true;
                    labelInfo.Visible = false;
                    isFileSelect = true;
                    Button_Back.Enabled = false;
                    Button_Next.Enabled = true;
                }
            }
        }

        /// <summary>
        /// The UI-thread import. It reads the file, rebuilds the preview columns and the mapping
        /// table, and enables Next. A read error is shown in labelInfo and a message box; dtable is
        /// not cleared then, so after an earlier import the old table is loaded again.
        /// </summary>
        private void LoadExcelDataOnUiThread()
        {
            // Only the CSV/TXT test uses the lowercased extension; the ".xls" test below compares
            // the original text.
            string extension = fileExtension.ToLower();
            try
            {
                if (extension == ".csv" || extension == ".txt")
                {
                    dtable = CSVReader.ReadCSVFile(textBoxExcelPath.Text, true);
                }
                else
                {
                    using (FileStream stream = File.Open(textBoxExcelPath.Text, FileMode.Open, FileAccess.Read))
                    {
                        IExcelDataReader excelReader = fileExtension == ".xls"
                            ? ExcelReaderFactory.CreateBinaryReader(stream)
                            : ExcelReaderFactory.CreateOpenXmlReader(stream);
                        excelReader.IsFirstRowAsColumnNames = true;
                        DataSet result = excelReader.AsDataSet(true);
                        excelReader.Close();
                        stream.Close();
                        dtable = result.Tables[0];
                    }
                }
            }
            catch (Exception ex)
            {
                labelInfo.Text = ex.Message;
                MessageBox.Show(ex.Message);
            }

            if (dtable == null)
                return;

            lv_sub.ClearObjects();
            lv_sub.Columns.Clear();
            // Clearing the mapping list lets BtnSeclted rebuild it, since it loads mapping rows
            // only while lv is empty.
            lv.Reset();

            mappingTable = new DataTable();
            mappingTable.Columns.Add("ImportColName", typeof(string));
            mappingTable.Columns.Add("OutlookPropertyField", typeof(string));
            foreach (DataColumn column in dtable.Columns)
            {
                // Removes "#&" and every space, so "First Name" becomes "FirstName". That lets
                // autoMapping match its list exactly, and the stored name still works as the row
                // indexer.
                string columnName = column.ToString().Replace("#&", "").Replace(" ", "");
                column.ColumnName = columnName;
                mappingTable.Rows.Add(columnName, "MAP NOT FOUND");

                var olvColumn = new OLVColumn {Width = 100};
                olvColumn.Text = columnName;
                olvColumn.AspectName = columnName;
                olvColumn.Groupable = true;
                olvColumn.HeaderForeColor = Color.FromArgb(100, 150, 75);
                olvColumn.Searchable = true;
                olvColumn.UseFiltering = true;
                lv_sub.Columns.Add(olvColumn);
                lv_sub.Refresh();
            }
            lv_sub.AddObjects(dtable.Rows);
            lv_sub.Refresh();

            // Next is enabled only when at least one data row exists, matching the check in
            // BtnSeclted.
            if (dtable.Rows.Count > 0)
            {
                lv_sub.Visible = true;
                labelInfo.Visible = false;
                isFileSelect = true;
                Button_Back.Enabled = false;
                Button_Next.Enabled = true;
            }
        }

        /// <summary>
        /// Adds one list column, 200 pixels wide, per mappingTable column, in table order, then
        /// adds the mapping rows as list objects. Mapping() and listview_FormatRow rely on that
        /// order: the first column is the Excel field and SubItems[1] the target. BtnSeclted calls
        /// this only while lv has no items, so the columns are not added twice.
        /// </summary>
        public void LoadMappingData()
        {
            var mappingColumns = mappingTable.Columns;
            for (int i = 0; i < mappingColumns.Count; i++)
            {
                var columnName = mappingColumns[i].ToString();

                var x = new OLVColumn {Width = 200};
                x.Text = columnName;
                x.AspectName = columnName;
                x.Groupable = true;
                x.HeaderForeColor = Color.FromArgb(100, 150, 75);
                x.Searchable = true;
                x.UseFiltering = true;
                lv.Columns.Add(x);
            }

            lv.AddObjects(mappingTable.Rows);
        }

        /// <summary>
        /// Disposes the storage file. Any exception, including one from a null pstF, is swallowed.
        /// </summary>
        private void CloseFile()
        {
            try
            {
                pstF.Dispose();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Builds a folder name from "VCF_" plus the current time in the current culture's format,
        /// with ':' and '/' removed, and creates it under SelPath. Other characters the culture
        /// uses, such as spaces or dots, stay in the name. Errors are shown in a message box.
        /// </summary>
        public void CreatevCardFolder()
        {
            try
            {
                vCardFolderName = "VCF_" + DateTime.Now.ToString();
                vCardFolderName = vCardFolderName.Replace(":", "");
                vCardFolderName = vCardFolderName.Replace("/", "");
                outputPath = SelPath + @"\" + vCardFolderName;

                // create directory for storing vCards
                Directory.CreateDirectory(outputPath);
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Finds or creates a folder under the storage root and returns the deepest folder reached.
        /// '/', '\' and '?' are removed from the whole path before splitting on the directory
        /// separator. On Windows that separator is '\', so the split yields a single segment:
        /// "Top\Contacts" becomes one folder named "TopContacts".
        /// </summary>
        public FolderInfo createFolder(string folderPath, string FolderType)
        {
            string newstring = folderPath.Replace("/", "");
            newstring = newstring.Replace("\\", "");
            newstring = newstring.Replace("?", "");
            folderPath = newstring;

            string[] folders = folderPath.Split(Path.DirectorySeparatorChar);

            #region FolderType
            // Folds known aliases of the type argument into canonical names, for example
            // "calendar" or "Appointment" into "Appointments". Values that match no alias pass
            // through unchanged, and an empty value is filled in per folder below.
            if (FolderType == "calendar" || FolderType == "Appointment")
                FolderType = "Appointments";
            else if (FolderType == "Contacts" || FolderType == "Contact")
                FolderType = "Contacts";
            else if (FolderType == "Outbox" || FolderType == "OUTBOX")
                FolderType = "Outbox";
            else if (FolderType == "Sent" || FolderType == "Sent Items")
                FolderType = "SentItems";
            else if (FolderType == "Tasks" || FolderType == "NoteDrafts")
                FolderType = "NoteDrafts";
            #endregion

            FolderInfo parentfolder = pstF.RootFolder;
            foreach (string folder in folders)
            {
                newstring = folder.Replace("/", "");
                newstring = newstring.Replace("\\", "");
                newstring = newstring.Replace("?", "");
                if (pstF != null)
                    try
                    {
                        IEnumerable<FolderInfo> folders1 = parentfolder.EnumerateFolders();
                        Boolean foundfolder = false;
                        // Matches on the raw segment text. If several subfolders share the name,
                        // the last one enumerated becomes the parent.
                        foreach (FolderInfo f in folders1)
                        {
                            if (f.DisplayName == folder)
                            {
                                foundfolder = true;
                                parentfolder = f;
                            }
                        }

                        if (!foundfolder)
                        {
                            // Only an empty type is guessed from the folder name, with unknown
                            // names treated as "Inbox". Once set, the same type is reused for
                            // every later folder created in this call.
                            if (FolderType == "")
                            {
                                if (folder == "Inbox")
                                    FolderType = "Inbox";
                                else if (folder == "Drafts")
                                    FolderType = "NoteDrafts";
                                else if (folder == "Calendar")
                                    FolderType = "Appointments";
                                else if (folder == "Contacts")
                                    FolderType = "Contacts";
                                else if (folder == "Sent")
                                    FolderType = "SentItems";
                                else if (folder == "OUTBOX")
                                    FolderType = "Outbox";
                                else
                                    FolderType = "Inbox";
                            }

                            // Creates the missing folder with the chosen type string and continues
                            // from it. Exceptions from enumeration or creation are swallowed, and
                            // the walk continues from the last good parent.
                            parentfolder = parentfolder.AddSubFolder(folder, FolderType);
                        }
                    }
                    catch
                    {
                    }
            }

            return parentfolder;
        }

        /// <summary>
        /// Like createFolder, but it splits first and cleans each segment afterwards, so "A\B"
        /// builds a two-level path. It matches folders by the cleaned name and creates them without
        /// a type. The result is also stored in fileFolder; if anything outside the inner try
        /// throws, the previous fileFolder is returned.
        /// </summary>
        private FolderInfo createFolderByOutlookDataFile(string folderPath)
        {
            try
            {
                string[] folders = folderPath.Split(Path.DirectorySeparatorChar);

                FolderInfo parentfolder = pstF.RootFolder;
                foreach (string _folder in folders)
                {
                    var newstring = _folder.Replace("/", "");
                    newstring = newstring.Replace("\\", "");
                    newstring = newstring.Replace("?", "");
                    if (pstF != null)
                        try
                        {
                            IEnumerable<FolderInfo> folders1 = parentfolder.EnumerateFolders();
                            Boolean foundfolder = false;
                            foreach (FolderInfo f in folders1)
                            {
                                if (f.DisplayName == newstring)
                                {
                                    foundfolder = true;
                                    parentfolder = f;
                                }
                            }

                            if (!foundfolder)
                            {
                                parentfolder = parentfolder.AddSubFolder(newstring);
                            }
                        }
                        catch
                        {
                        }
                }
                fileFolder = parentfolder;
            }
            catch
            {
            }
            return fileFolder;
        }

        /// <summary>
        /// Runs on converterThread. It fills the summary labels, then builds one MapiContact per
        /// dtable row from the mapping table, saves each as a .vcf file, reports progress, merges
        /// the files when requested, opens the output folder and updates the wizard buttons. Every
        /// control change goes through Invoke because this is not the UI thread.
        /// </summary>
        private void Run_Converter()
        {
            // The three summary labels show the source path, the number of preview rows and the
            // output folder text as they stand when conversion starts.
            labelExcelFile.Invoke(new MethodInvoker(delegate { labelExcelFile.Text = textBoxExcelPath.Text; }));
            labelContactCount.Invoke(new MethodInvoker(delegate { labelContactCount.Text = lv_sub.Items.Count.ToString(); }));
            labelOutputFolder.Invoke(new MethodInvoker(delegate { labelOutputFolder.Text = vcardfoldinput.Text; }));

            if (lv_sub.Items.Count > 0)
            {
                string directoryPath1 = "";
                string tempProgPath = Path.GetTempPath();
                // With merging, single cards go to a fixed VCF_Folder in the temp directory. Its
                // old files are deleted first so a previous run's cards don't end up in this
                // merge; a failed deletion is ignored.
                if (checkBoxMerge.Checked)
                {
                    directoryPath1 = tempProgPath + @"VCF_Folder";

                    if (Directory.Exists(directoryPath1))
                    {
                        try
                        {
                            DirectoryInfo di = new DirectoryInfo(directoryPath1);
                            foreach (FileInfo file in di.GetFiles())
                            {
                                file.Delete();
                            }
                        }
                        catch
                        {
                        }
                    }
                    // CreateDirectory does nothing if the folder already exists, so this covers
                    // both the first run and later runs.
                    Directory.CreateDirectory(directoryPath1);
                }

                // If the output folder doesn't exist, the row loop is skipped entirely and the
                // code goes straight to merging and the success message.
                if (Directory.Exists(SelPath))
                {
                    int progressCount = 0;
                    int totalRows = dtable.Rows.Count;
                    // The progress bar keeps its default maximum of 100 unless there are more than
                    // 99 rows. With 40 rows, for example, the bar stops at 39 of 100 before the
                    // reset to 0.
                    if (totalRows > 99)
                    {
                        progressBarExport.Invoke(new MethodInvoker(delegate { progressBarExport.Maximum = totalRows; }));
                    }
                    // Per-row counters, reset at the top of each row: y counts empty e-mail
                    // address cells and emptyCells counts empty mapped cells of any kind.
                    int y = 0;
                    int emptyCells = 0;
                    int vCardscreated = 0;
                    string path1 = "";
                    foreach (DataRow drow in dtable.Rows)
                    {
                        y = 0;
                        emptyCells = 0;
                        string ptitle = "";
                        string pFirstName = "";
                        string pMiddlename = "";
                        string pLastname = "";
                        // vCardscreated goes up only after a successful save. The check runs
                        // before each row, so an unactivated run stops after the tenth saved card;
                        // rows that threw do not count toward the cap.
                        if (SerialKey == "Activation Status : Not Activated" && vCardscreated > 9)
                        {
                            break;
                        }
                        try
                        {
                            var contact = new MapiContact();
                            if (contact != null)
                            {
                                // Each mapping row reads its Excel column from the current data
                                // row and sends it to the branch named by OutlookPropertyField. An
                                // unmapped column matches no branch, so it only adds to the
                                // empty-cell count.
                                foreach (DataRow drow1 in mappingTable.Rows)
                                {
                                    string StrImportdColumn = drow1["ImportColName"].ToString();
                                    string StrOutlookField = drow1["OutlookPropertyField"].ToString();

                                    if (StrOutlookField == "MAP NOT FOUND")
                                        StrOutlookField = "";

                                    // set vCard properties
                                    string drowColumnValue = drow[StrImportdColumn].ToString();

                                    // ToString on a DBNull cell gives an empty string, so blank
                                    // Excel cells count as empty here and are skipped by every
                                    // branch below.
                                    if (drowColumnValue == "")
                                    {
                                        emptyCells = emptyCells + 1;
                                    }

                                    #region mapping
                                    // Every branch ignores empty text, so a blank cell never
                                    // clears a value set by another column. When two columns map
                                    // to the same target, the later mapping row overwrites the
                                    // earlier one.
                                    if (StrOutlookField == "AnniversaryDate")
                                    {
                                        string pAnniversaryDate = drow[StrImportdColumn].ToString();
                                        if (pAnniversaryDate != "")
                                        {
                                            try
                                            {
                                                // Parsing uses the current culture. A value that
                                                // doesn't parse, such as a day-first date whose day
                                                // is above 12 under a month-first culture, is
                                                // dropped without notice.
                                                DateTime vAnniversaryDate = DateTime.Parse(pAnniversaryDate);
                                                contact.Events.WeddingAnniversary = vAnniversaryDate;
                                            }
                                            catch
                                            {
                                            }
                                        }
                                    }
                                    else if (StrOutlookField == "Birthday")
                                    {
                                        string pBirthday = drow[StrImportdColumn].ToString();
                                        try
                                        {
                                            if (pBirthday != "")
                                            {
                                                DateTime vBirthday = DateTime.Parse(pBirthday);
                                                contact.Events.Birthday = vBirthday;
                                            }
                                        }
                                        catch
                                        {
                                        }
                                    }
                                    else if (StrOutlookField == "AssistantPhone")
                                    {
                                        // The AssistantPhone target fills the assistant's name,
                                        // while AssistantTelephoneNumber below fills the number.
                                        string pAssistantember = drow[StrImportdColumn].ToString();

                                        if (pAssistantember != "")
                                        {
                                            contact.ProfessionalInfo.Assistant = pAssistantember;
                                        }
                                    }
                                    else if (StrOutlookField == "AssistantTelephoneNumber")
                                    {
                                        string pAssistantPhone = drow[StrImportdColumn].ToString();

                                        if (pAssistantPhone != "")
                                        {
                                            contact.Telephones.AssistantTelephoneNumber = pAssistantPhone;
                                        }
                                    }
                                    else if (StrOutlookField == "Business2TelephoneNumber")
                                    {
                                        string pBusiness2PhonesObj = drow[StrImportdColumn].ToString();

                                        if (pBusiness2PhonesObj != "")
                                        {
                                            contact.Telephones.Business2TelephoneNumber = pBusiness2PhonesObj;
                                        }
                                    }
                                    else if (StrOutlookField == "BusinessAddress")
                                    {
                                        string pBusinessAddressObj = drow[StrImportdColumn].ToString();

                                        if (pBusinessAddressObj != "")
                                        {
                                            contact.PhysicalAddresses.WorkAddress.Address = pBusinessAddressObj;
                                        }
                                    }
                                    else if (StrOutlookField == "BusinessAddressCity")
                                    {
                                        string pBusinessAddressCityObj = drow[StrImportdColumn].ToString();

                                        if (pBusinessAddressCityObj != "")
                                        {
                                            contact.PhysicalAddresses.WorkAddress.City = pBusinessAddressCityObj;
                                        }
                                    }
                                    else if (StrOutlookField == "BusinessAddressCountry")
                                    {
                                        string pBusinessAddressCountryObj = drow[StrImportdColumn].ToString();

                                        if (pBusinessAddressCountryObj != "")
                                        {
                                            contact.PhysicalAddresses.WorkAddress.Country = pBusinessAddressCountryObj;
                                        }
                                    }
                                    else if (StrOutlookField == "BusinessAddressPostalCode")
                                    {
                                        string pBusinessAddressPostalCodeObj = drow[StrImportdColumn].ToString();

                                        if (pBusinessAddressPostalCodeObj != "")
                                        {
                                            contact.PhysicalAddresses.WorkAddress.PostalCode = pBusinessAddressPostalCodeObj;
                                        }
                                    }
                                    else if (StrOutlookField == "BusinessAddressPostOfficeBox")
                                    {
                                        string pBusinessAddressPostOfficeBoxObj = drow[StrImportdColumn].ToString();

                                        if (pBusinessAddressPostOfficeBoxObj != "")
                                        {
                                            contact.PhysicalAddresses.WorkAddress.PostOfficeBox = pBusinessAddressPostOfficeBoxObj;
                                        }
                                    }
                                    else if (StrOutlookField == "BusinessAddressState")
                                    {
                                        string pBusinessAddressStateObj = drow[StrImportdColumn].ToString();

                                        if (pBusinessAddressStateObj != "")
                                        {
                                            contact.PhysicalAddresses.WorkAddress.StateOrProvince = pBusinessAddressStateObj;
                                        }
                                    }
                                    else if (StrOutlookField == "BusinessFaxNumber")
                                    {
                                        string pBusinessFaxNumberObj = drow[StrImportdColumn].ToString();

                                        if (pBusinessFaxNumberObj != "")
                                        {
                                            // The explicit cast turns the fax string into
                                            // MapiContactElectronicAddress, the type the fax
                                            // properties hold.
                                            contact.ElectronicAddresses.BusinessFax = (MapiContactElectronicAddress)pBusinessFaxNumberObj;
                                        }
                                    }
                                    else if (StrOutlookField == "BusinessHomePage")
                                    {
                                        string pBusinessHomePageObj = drow[StrImportdColumn].ToString();

                                        if (pBusinessHomePageObj != "")
                                        {
                                            contact.PersonalInfo.BusinessHomePage = pBusinessHomePageObj;
                                        }
                                    }
                                    else if (StrOutlookField == "BusinessTelephoneNumber")
                                    {
                                        string pBusinessTelephoneNumberObj = drow[StrImportdColumn].ToString();

                                        if (pBusinessTelephoneNumberObj != "")
                                        {
                                            contact.Telephones.BusinessTelephoneNumber = pBusinessTelephoneNumberObj;
                                        }
                                    }
                                    else if (StrOutlookField == "CallbackTelephoneNumber")
                                    {
                                        string pCallbackTelephoneNumberObj = drow[StrImportdColumn].ToString();

                                        if (pCallbackTelephoneNumberObj != "")
                                        {
                                            contact.Telephones.CallbackTelephoneNumber = pCallbackTelephoneNumberObj;
                                        }
                                    }
                                    else if (StrOutlookField == "CarTelephoneNumber")
                                    {
                                        string pCarPhoneObj = drow[StrImportdColumn].ToString();

                                        if (pCarPhoneObj != "")
                                        {
                                            contact.Telephones.CarTelephoneNumber = pCarPhoneObj;
                                        }
                                    }
                                    else if (StrOutlookField == "CompanyName")
                                    {
                                        string pCompanydObj = drow[StrImportdColumn].ToString();

                                        if (pCompanydObj != "")
                                        {
                                            contact.ProfessionalInfo.CompanyName = pCompanydObj;
                                        }
                                    }
                                    else if (StrOutlookField == "DepartmentName")
                                    {
                                        string pDepartmentObj = drow[StrImportdColumn].ToString();

                                        if (pDepartmentObj != "")
                                        {
                                            contact.ProfessionalInfo.DepartmentName = pDepartmentObj;
                                        }
                                    }
                                    else if (StrOutlookField == "Email1Address")
                                    {
                                        string pEmail1AddressObj = drow[StrImportdColumn].ToString();

                                        // An empty primary e-mail cell increments y; the same
                                        // happens for Email2Address and Email3Address.
                                        if (pEmail1AddressObj != "")
                                        {
                                            contact.ElectronicAddresses.Email1.EmailAddress = pEmail1AddressObj;
                                        }
                                        else
                                        {
                                            y = y + 1;
                                        }
                                    }
                                    else if (StrOutlookField == "Email1DisplayName")
                                    {
                                        string pEmail1DisplayNameObj = drow[StrImportdColumn].ToString();

                                        if (pEmail1DisplayNameObj != "")
                                        {
                                            contact.ElectronicAddresses.Email1.DisplayName = pEmail1DisplayNameObj;
                                        }
                                    }
                                    else if (StrOutlookField == "Email2Address")
                                    {
                                        string pEmail2AddressObj = drow[StrImportdColumn].ToString();

                                        if (pEmail2AddressObj != "")
                                        {
                                            contact.ElectronicAddresses.Email2.EmailAddress = pEmail2AddressObj;
                                        }
                                        else
                                        {
                                            y = y + 1;
                                        }
                                    }
                                    else if (StrOutlookField == "Email2DisplayName")
                                    {
                                        string pEmail2DisplayNameObj = drow[StrImportdColumn].ToString();

                                        if (pEmail2DisplayNameObj != "")
                                        {
                                            contact.ElectronicAddresses.Email2.DisplayName = pEmail2DisplayNameObj;
                                        }
                                    }
                                    else if (StrOutlookField == "Email3Address")
                                    {
                                        string pEmail3AddressObj = drow[StrImportdColumn].ToString();

                                        if (pEmail3AddressObj != "")
                                        {
                                            contact.ElectronicAddresses.Email3.EmailAddress = pEmail3AddressObj;
                                        }
                                        else
                                        {
                                            y = y + 1;
                                        }
                                    }
                                    else if (StrOutlookField == "Email3DisplayName")
                                    {
                                        string pEmail3DisplayNameObj = drow[StrImportdColumn].ToString();

                                        if (pEmail3DisplayNameObj != "")
                                        {
                                            contact.ElectronicAddresses.Email3.DisplayName = pEmail3DisplayNameObj;
                                        }
                                    }
                                    else if (StrOutlookField == "FirstName")
                                    {
                                        string pFirstNameObj = drow[StrImportdColumn].ToString();
                                        if (pFirstNameObj != "")
                                        {
                                            // The name parts are kept in locals as well, so the
                                            // display-name fallback after the loop can join them.
                                            pFirstName = pFirstNameObj;
                                            contact.NameInfo.GivenName = pFirstNameObj;
                                        }
                                    }
                                    else if (StrOutlookField == "FullName")
                                    {
                                        string pdisplaynameObj = drow[StrImportdColumn].ToString();

                                        if (pdisplaynameObj != "")
                                        {
                                            contact.NameInfo.DisplayName = pdisplaynameObj;
                                        }
                                    }
                                    else if (StrOutlookField == "Gender")
                                    {
                                        // ToUpper makes the comparison ignore case: "male" or
                                        // "Male" gives Male, while any other non-empty value, for
                                        // example "M", gives Undefined.
                                        string pGenderObj = drow[StrImportdColumn].ToString();
                                        if (pGenderObj != "")
                                        {
                                            if (pGenderObj.ToUpper() == "MALE")
                                            {
                                                contact.PersonalInfo.Gender = MapiContactGender.Male;
                                            }
                                            else if (pGenderObj.ToUpper() == "FEMALE")
                                            {
                                                contact.PersonalInfo.Gender = MapiContactGender.Female;
                                            }
                                            else
                                            {
                                                contact.PersonalInfo.Gender = MapiContactGender.Undefined;
                                            }
                                        }
                                    }
                                    else if (StrOutlookField == "Hobby")
                                    {
                                        string pHobbyObj = drow[StrImportdColumn].ToString();
                                        if (pHobbyObj != "")
                                        {
                                            contact.PersonalInfo.Hobbies = pHobbyObj;
                                        }
                                    }
                                    else if (StrOutlookField == "Home2TelephoneNumber")
                                    {
                                        string pHome2PhonesObj = drow[StrImportdColumn].ToString();

                                        if (pHome2PhonesObj != "")
                                        {
                                            contact.Telephones.Home2TelephoneNumber = pHome2PhonesObj;
                                        }
                                    }
                                    else if (StrOutlookField == "HomeAddress")
                                    {
                                        string pHomeAddressObj = drow[StrImportdColumn].ToString();

                                        if (pHomeAddressObj != "")
                                        {
                                            contact.PhysicalAddresses.HomeAddress.Address = pHomeAddressObj;
                                        }
                                    }
                                    else if (StrOutlookField == "HomeAddressCity")
                                    {
                                        string pHomeAddressCityObj = drow[StrImportdColumn].ToString();

                                        if (pHomeAddressCityObj != "")
                                        {
                                            contact.PhysicalAddresses.HomeAddress.City = pHomeAddressCityObj;
                                        }
                                    }
                                    else if (StrOutlookField == "HomeAddressCountry")
                                    {
                                        string pHomeAddressCountryObj = drow[StrImportdColumn].ToString();

                                        if (pHomeAddressCountryObj != "")
                                        {
                                            contact.PhysicalAddresses.HomeAddress.Country = pHomeAddressCountryObj;
                                        }
                                    }
                                    else if (StrOutlookField == "HomeAddressPostalCode")
                                    {
                                        string pHomeAddressPostalCodeObj = drow[StrImportdColumn].ToString();

                                        if (pHomeAddressPostalCodeObj != "")
                                        {
                                            contact.PhysicalAddresses.HomeAddress.PostalCode = pHomeAddressPostalCodeObj;
                                        }
                                    }
                                    else if (StrOutlookField == "LastName")
                                    {
                                        string pLastnameObj = drow[StrImportdColumn].ToString();
                                        if (pLastnameObj != "")
                                        {
                                            pLastname = pLastnameObj;
                                            contact.NameInfo.Surname = pLastnameObj;
                                        }
                                    }
                                    else if (StrOutlookField == "ManagerName")
                                    {
                                        string pManagerObj = drow[StrImportdColumn].ToString();
                                        if (pManagerObj != "")
                                        {
                                            contact.ProfessionalInfo.ManagerName = pManagerObj;
                                        }
                                    }
                                    else if (StrOutlookField == "MiddleName")
                                    {
                                        string pMiddlenameObj = drow[StrImportdColumn].ToString();
                                        if (pMiddlenameObj != "")
                                        {
                                            pMiddlename = pMiddlenameObj;
                                            contact.NameInfo.MiddleName = pMiddlenameObj;
                                        }
                                    }
                                    else if (StrOutlookField == "MobileTelephoneNumber")
                                    {
                                        string pMobilePhoneObj = drow[StrImportdColumn].ToString();

                                        if (pMobilePhoneObj != "")
                                        {
                                            contact.Telephones.MobileTelephoneNumber = pMobilePhoneObj;
                                        }
                                    }
                                    else if (StrOutlookField == "NickName")
                                    {
                                        string pNicknamedObj = drow[StrImportdColumn].ToString();

                                        if (pNicknamedObj != "")
                                        {
                                            contact.NameInfo.Nickname = pNicknamedObj;
                                        }
                                    }
                                    else if (StrOutlookField == "OfficeLocation")
                                    {
                                        string pOfficeLocationObj = drow[StrImportdColumn].ToString();
                                        if (pOfficeLocationObj != "")
                                        {
                                            contact.ProfessionalInfo.OfficeLocation = pOfficeLocationObj;
                                        }
                                    }
                                    else if (StrOutlookField == "OrganizationalIdNumber")
                                    {
                                        string pOrganizationIDNumberObj = drow[StrImportdColumn].ToString();

                                        if (pOrganizationIDNumberObj != "")
                                        {
                                            // The OrganizationalIdNumber target is stored in
                                            // GovernmentIdNumber.
                                            contact.PersonalInfo.GovernmentIdNumber = pOrganizationIDNumberObj;
                                        }
                                    }
                                    else if (StrOutlookField == "OtherAddress")
                                    {
                                        string pOtherAddressObj = drow[StrImportdColumn].ToString();

                                        if (pOtherAddressObj != "")
                                        {
                                            contact.PhysicalAddresses.OtherAddress.Address = pOtherAddressObj;
                                        }
                                    }
                                    else if (StrOutlookField == "OtherAddressCity")
                                    {
                                        string pOtherAddressCityObj = drow[StrImportdColumn].ToString();

                                        if (pOtherAddressCityObj != "")
                                        {
                                            contact.PhysicalAddresses.OtherAddress.City = pOtherAddressCityObj;
                                        }
                                    }
                                    else if (StrOutlookField == "OtherAddressCountry")
                                    {
                                        string pOtherAddressCountryObj = drow[StrImportdColumn].ToString();

                                        if (pOtherAddressCountryObj != "")
                                        {
                                            contact.PhysicalAddresses.OtherAddress.Country = pOtherAddressCountryObj;
                                        }
                                    }
                                    else if (StrOutlookField == "OtherAddressPostalCode")
                                    {
                                        string pOtherAddressPostalCodeObj = drow[StrImportdColumn].ToString();

                                        if (pOtherAddressPostalCodeObj != "")
                                        {
                                            contact.PhysicalAddresses.OtherAddress.PostalCode = pOtherAddressPostalCodeObj;
                                        }
                                    }
                                    else if (StrOutlookField == "OtherAddressPostOfficeBox")
                                    {
                                        string pOtherAddressPostOfficeBoxObj = drow[StrImportdColumn].ToString();

                                        if (pOtherAddressPostOfficeBoxObj != "")
                                        {
                                            contact.PhysicalAddresses.OtherAddress.PostOfficeBox = pOtherAddressPostOfficeBoxObj;
                                        }
                                    }
                                    else if (StrOutlookField == "OtherAddressState")
                                    {
                                        string pOtherAddressStateObj = drow[StrImportdColumn].ToString();

                                        if (pOtherAddressStateObj != "")
                                        {
                                            contact.PhysicalAddresses.OtherAddress.StateOrProvince = pOtherAddressStateObj;
                                        }
                                    }
                                    else if (StrOutlookField == "OtherAddressStreet")
                                    {
                                        string pOtherAddressStreetObj = drow[StrImportdColumn].ToString();

                                        if (pOtherAddressStreetObj != "")
                                        {
                                            contact.PhysicalAddresses.OtherAddress.Street = pOtherAddressStreetObj;
                                        }
                                    }
                                    else if (StrOutlookField == "OtherFaxNumber")
                                    {
                                        string pOtherFaxNumberObj = drow[StrImportdColumn].ToString();

                                        if (pOtherFaxNumberObj != "")
                                        {
                                            // The OtherFaxNumber target is stored in PrimaryFax.
                                            contact.ElectronicAddresses.PrimaryFax = (MapiContactElectronicAddress)pOtherFaxNumberObj;
                                        }
                                    }
                                    else if (StrOutlookField == "OtherTelephoneNumber")
                                    {
                                        string pOtherTelephoneNumberObj = drow[StrImportdColumn].ToString();

                                        if (pOtherTelephoneNumberObj != "")
                                        {
                                            contact.Telephones.OtherTelephoneNumber = pOtherTelephoneNumberObj;
                                        }
                                    }
                                    else if (StrOutlookField == "PagerNumber")
                                    {
                                        string pPagerNumberObj = drow[StrImportdColumn].ToString();

                                        if (pPagerNumberObj != "")
                                        {
                                            contact.Telephones.PagerTelephoneNumber = pPagerNumberObj;
                                        }
                                    }
                                    else if (StrOutlookField == "PersonalHomePage")
                                    {
                                        string pPersonalHomePageObj = drow[StrImportdColumn].ToString();
                                        if (pPersonalHomePageObj != "")
                                        {
                                            contact.PersonalInfo.PersonalHomePage = pPersonalHomePageObj;
                                        }
                                    }
                                    else if (StrOutlookField == "PrimaryTelephoneNumber")
                                    {
                                        string pPrimaryTelephoneNumberObj = drow[StrImportdColumn].ToString();

                                        if (pPrimaryTelephoneNumberObj != "")
                                        {
                                            contact.Telephones.PrimaryTelephoneNumber = pPrimaryTelephoneNumberObj;
                                        }
                                    }
                                    else if (StrOutlookField == "Profession")
                                    {
                                        string pProfessionObj = drow[StrImportdColumn].ToString();
                                        if (pProfessionObj != "")
                                        {
                                            contact.ProfessionalInfo.Profession = pProfessionObj;
                                        }
                                    }
                                    else if (StrOutlookField == "RadioTelephoneNumber")
                                    {
                                        string pRadioPhoneObj = drow[StrImportdColumn].ToString();

                                        if (pRadioPhoneObj != "")
                                        {
                                            contact.Telephones.RadioTelephoneNumber = pRadioPhoneObj;
                                        }
                                    }
                                    else if (StrOutlookField == "SpouseName")
                                    {
                                        string pSpouseNameyObj = drow[StrImportdColumn].ToString();
                                        if (pSpouseNameyObj != "")
                                        {
                                            contact.PersonalInfo.SpouseName = pSpouseNameyObj;
                                        }
                                    }
                                    else if (StrOutlookField == "Suffix")
                                    {
                                        string pSuffixObj = drow[StrImportdColumn].ToString();
                                        if (pSuffixObj != "")
                                        {
                                            // The Suffix target is stored in the Generation name
                                            // part.
                                            contact.NameInfo.Generation = pSuffixObj;
                                        }
                                    }
                                    else if (StrOutlookField == "TelexNumber")
                                    {
                                        string pTelexNumberObj = drow[StrImportdColumn].ToString();

                                        if (pTelexNumberObj != "")
                                        {
                                            contact.Telephones.TelexNumber = pTelexNumberObj;
                                        }
                                    }
                                    else if (StrOutlookField == "Title")
                                    {
                                        string ptitleObj = drow[StrImportdColumn].ToString();

                                        if (ptitleObj != "")
                                        {
                                            // The title is stored in ProfessionalInfo and also
                                            // kept for the display-name fallback.
                                            ptitle = ptitleObj;
                                            contact.ProfessionalInfo.Title = ptitleObj;
                                        }
                                    }
                                    else if (StrOutlookField == "TTYTDDPhoneNumber")
                                    {
                                        string pTTYTDDPhoneNumberObj = drow[StrImportdColumn].ToString();

                                        if (pTTYTDDPhoneNumberObj != "")
                                        {
                                            contact.Telephones.TtyTddPhoneNumber = pTTYTDDPhoneNumberObj;
                                        }
                                    }
                                    else if (StrOutlookField == "webpage")
                                    {
                                        // Only the lowercase key "webpage" reaches this branch,
                                        // and its value goes into the contact body. autoMapping
                                        // never assigns that key, so only a manual mapping can
                                        // select it.
                                        string pWebPageObj = drow[StrImportdColumn].ToString();

                                        if (pWebPageObj != "")
                                        {
                                            contact.Body = pWebPageObj;
                                        }
                                    }
                                    #endregion
                                }
                                // With no FullName mapped, the display name joins title, first,
                                // middle and last name with single spaces and keeps the gaps left
                                // by missing parts. First "Ann" and last "Lee" alone give " Ann
                                // Lee".
                                if (string.IsNullOrEmpty(contact.NameInfo.DisplayName))
                                {
                                    contact.NameInfo.DisplayName = ptitle + " " + pFirstName + " " + pMiddlename + " " + pLastname;
                                }

                                // Files are named by the zero-based progressCount, as 0.vcf, 1.vcf
                                // and so on. Numbering restarts at 0 each run, so a second run
                                // into the same folder reuses the names.
                                if (checkBoxMerge.Checked)
                                {
                                    path1 = directoryPath1 + @"\" + progressCount.ToString() + ".vcf";
                                }
                                else
                                {
                                    path1 = SelPath + @"\" + progressCount.ToString() + ".vcf";
                                }
                                contact.Save(path1, ContactSaveFormat.VCard);

                                // The status shows the zero-based index, so the first card reads
                                // "vCard No : 0 of N".
                                string statusText = "vCard No : " + progressCount.ToString() + " of " + totalRows.ToString();
                                labelStatus.Invoke(new MethodInvoker(delegate { labelStatus.Text = statusText; }));

                                progressBarExport.Invoke(new MethodInvoker(delegate { progressBarExport.Value = progressCount; }));

                                // Both counters advance only after a successful save, so a row
                                // that throws gives up its file number to the next row.
                                progressCount++;
                                vCardscreated++;
                            }
                        }
                        catch (Exception ex)
                        {
                            // An error on one row is shown in a message box from this thread.
                            // Conversion then goes on with the next row once the box is closed.
                            MessageBox.Show(ex.Message);
                        }
                    }
                }

                if (checkBoxMerge.Checked)
                {
                    // Merges every card saved to the temp folder into MergeALL.vcf in the output
                    // folder.
                    vcfmerge(directoryPath1, "*.vcf", SelPath + @"\" + "MergeALL.vcf");
                }

                progressBarExport.Invoke(new MethodInvoker(delegate { progressBarExport.Value = 0; }));

                labelStatus.Invoke(new MethodInvoker(delegate { labelStatus.Text = _product.pd_title + " : Exported Successfully"; }));

                // Start Windows Explorer at Folder.
                try
                {
                    // Process.Start with a folder path asks the shell to open that folder;
                    // failures are ignored.
                    Process.Start(SelPath);
                }
                catch (Exception)
                {
                    // error
                }

                // After conversion Next is disabled and Finish and Back are enabled, so
                // Back_button_click's reset from the last tab is now available.
                Button_Next.Invoke(new MethodInvoker(delegate { Button_Next.Enabled = false; }));
                Button_Next.Invoke(new MethodInvoker(delegate { Button_Finish.Enabled = true; }));
                Button_Back.Invoke(new MethodInvoker(delegate { Button_Back.Enabled = true; }));
            }
        }

        /// <summary>
        /// Writes every matching file into newfilepath, overwriting any file already there, with a
        /// blank line after each card. Files are taken in the order Directory.GetFiles returns
        /// them, which is not numeric: even sorted by name, 10.vcf comes before 2.vcf.
        /// </summary>
        private void vcfmerge(string dirVcf, string searchPattern, string newfilepath)
        {
            string[] vcffiles = Directory.GetFiles(dirVcf, searchPattern);
            using (var sw = File.CreateText(newfilepath))
            {
                foreach (var currentFile in vcffiles)
                {
                    string vcard = File.ReadAllText(currentFile);
                    sw.WriteLine(vcard);
                    sw.WriteLine();

                    // From the converter thread the label update goes through Invoke; on the UI
                    // thread it runs directly. The label shows the full path of the file just
                    // appended.
                    if (progressBarExport.InvokeRequired)
                    {
                        progressBarExport.Invoke(new MethodInvoker(delegate
                        {
                            labelProgress.Text = "Vcards File No : " + currentFile;
                            labelProgress.Refresh();
                        }));
                    }
                    else
                    {
                        labelProgress.Text = "Vcards File No : " + currentFile;
                        labelProgress.Refresh();
                    }
                }
            }
        }

        /// <summary>
        /// Compares every message with each message after it in a snapshot list and deletes the
        /// later one whenever IsDuplicateEmail matches. With three messages the pairs are (0,1),
        /// (0,2) and (1,2). Errors on single pairs are swallowed; a failed delete shows a message
        /// box.
        /// </summary>
        public void DeleteDuplicateEmails(FolderInfo fol)
        {
            int j = 0, k = 0;
            try
            {
                var itemsToDelete = new List<int>();
                List<MessageInfo> msginfo = fol.GetContents().ToList();

                labelProgress.Invoke(new MethodInvoker(delegate { labelProgress.Text = "Removing Duplicate Entries..."; }));
                // Switches the bar to marquee style while duplicates are removed; this method does
                // not switch it back.
                progressBarExport.Invoke(new MethodInvoker(delegate { progressBarExport.Style = ProgressBarStyle.Marquee; }));

                var fdrname = fol.DisplayName;

                foreach (MessageInfo mi in msginfo)
                {
                    j = j + 1;
                    try
                    {
                        k = j;
                        // k starts one past the outer item's position, so each pair is checked
                        // once and an item is never compared with itself.
                        for (; k <= (msginfo.Count - 1); k++)
                        {
                            try
                            {
                                MessageInfo smi = msginfo[k];
                                if (IsDuplicateEmail(mi, smi))
                                {
                                    try
                                    {
                                        fol.DeleteChildItem(smi.EntryId);
                                    }
                                    catch (Exception ex)
                                    {
                                        MessageBox.Show(ex.Message);
                                    }
                                }
                            }
                            catch (Exception)
                            {
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                }

                foreach (int en in itemsToDelete)
                {
                    var _msgInfo = msginfo[en];
                    fol.DeleteChildItem(_msgInfo.EntryId);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Extracts both messages and casts them to contacts; a message that is not a contact
        /// throws, and the caller's catch handles it. They count as duplicates only when the second
        /// contact's Email1 is not null, equals the first's with an ordinal, case-sensitive
        /// comparison, and the two are not both empty. "a@x" and "a@x" match, "A@x" and "a@x" do
        /// not, and two empty addresses do not.
        /// </summary>
        public Boolean IsDuplicateEmail(MessageInfo mi, MessageInfo mi2)
        {
            Boolean isDuplicate = false;
            MapiMessage message1 = pstF.ExtractMessage(mi);
            MapiMessage message2 = pstF.ExtractMessage(mi2);

            var contact1 = (MapiContact) message1.ToMapiMessageItem();
            var contact2 = (MapiContact) message2.ToMapiMessageItem();

            if (contact2.ElectronicAddresses.Email1.EmailAddress != null)
            {
                if (contact2.ElectronicAddresses.Email1.EmailAddress == contact1.ElectronicAddresses.Email1.EmailAddress)
                {
                    if ((contact2.ElectronicAddresses.Email1.EmailAddress == "" && contact1.ElectronicAddresses.Email1.EmailAddress == "") || (contact2.ElectronicAddresses.Email1.EmailAddress == null && contact1.ElectronicAddresses.Email1.EmailAddress == null))
                    {
                        isDuplicate = false;
                    }
                    else
                    {
                        isDuplicate = true;
                    }
                }
                else
                {
                    isDuplicate = false;
                }
            }

            return isDuplicate;
        }

        /// <summary>
        /// Sets the target of every mapping row whose ImportColName equals source. Names come from
        /// DataTable column names, which are unique, so normally one row changes; if none matches,
        /// nothing changes.
        /// </summary>
        public void ChangeMappingField(string source, string destination)
        {
            if (mappingTable.Rows.Count > 0)
            {
                foreach (DataRow dtr in mappingTable.Rows)
                {
                    if (dtr["ImportColName"].ToString() == source)
                    {
                        dtr["OutlookPropertyField"] = destination;
                    }
                }
            }
        }

        private void buttonChangeMapping_Click(object sender, EventArgs e)
        {
            Mapping();
        }

        /// <summary>
        /// Opens the modal Mapping dialog for the selected mapping row, selecting the first row if
        /// none is selected. The FormClosed handler runs before ShowDialog returns: if the dialog
        /// reports a change, it writes the new target through ChangeMappingField, then clears
        /// mapping and re-enables the form.
        /// </summary>
        public void Mapping()
        {
            if (lv.Items.Count > 0)
            {
                if (lv.SelectedItem == null)
                {
                    lv.Items[0].Selected = true;
                    lv.Select();
                }
                if (lv.SelectedItem != null)
                {
                    string excelField = lv.SelectedItem.Text;
                    // Text is the Excel column name and SubItems[1] the current target, because
                    // LoadMappingData adds the list columns in mappingTable order.
                    string outlookField = lv.SelectedItem.SubItems[1].Text;

                    if (mapping == null)
                    {
                        mapping = new Mapping();
                        mapping.Owner = this;
                        mapping.ExcelMappingField = excelField;
                        mapping.OutlookMappingText = outlookField;
                        mapping.StartPosition = FormStartPosition.CenterParent;
                        mapping.FormClosed += (o, args) =>
                        {
                            if (mapping != null && mapping.changeAction)
                            {
                                string sourceField = mapping.ExcelMappingField;
                                string destinationField = mapping.OutlookMappingText;
                                ChangeMappingField(sourceField, destinationField);
                            }

                            mapping = null;

                            // Enable Form1
                            Enabled = true;
                        };
                        mapping.ShowDialog();
                    }
                }
            }
        }

        private void lv_Click(object sender, EventArgs e)
        {
            Mapping();
        }

        /// <summary>
        /// Maps every imported column whose name exactly equals, case included, one of these
        /// property names to that same name. Spaces were already removed on import, so a "Mobile
        /// Telephone Number" header matches. Only names that also have a branch in Run_Converter's
        /// mapping chain produce a contact property; the rest stay mapped in the table but are
        /// passed over during conversion.
        /// </summary>
        public void autoMapping()
        {
            string[] predefinedColumns = new string[]
                {
                    "AnniversaryDate", "AssistantPhone", "AssistantTelephoneNumber", "Birthday",
                    "Business2TelephoneNumber", "BusinessAddress", "BusinessAddressCity", "BusinessAddressCountry",
                    "BusinessAddressPostalCode", "BusinessAddressPostOfficeBox", "BusinessAddressState", "BusinessFax", "BusinessFaxNumber",
                    "BusinessHomePage", "BusinessTelephoneNumber", "CallbackTelephoneNumber",
                    "CarTelephoneNumber", "CompanyName", "DepartmentName", "Email1Address", "Email1DisplayName",
                    "Email2Address", "Email2DisplayName", "Email3Address", "Email3DisplayName", "FirstName", "FullName",
                    "Gender", "Hobby", "Home2TelephoneNumber", "HomeAddress", "HomeAddressCity", "HomeAddressCountry",
                    "HomeAddressPostalCode", "HomeAddressState", "HomeAddressStreet", "HomeFax", "HomePhone", "HomePhone2", "HomeTelephoneNumber",
                    "JobTitle", "LastName", "ManagerName", "MiddleName", "MobileTelephoneNumber", "NickName", "OfficeLocation", "OrganizationalIdNumber", "OtherAddress", "OtherAddressCity", "OtherAddressCountry",
                    "OtherAddressPostalCode", "OtherAddressPostOfficeBox", "OtherAddressState", "OtherAddressStreet", "OtherFaxNumber", "OtherTelephoneNumber", "PagerNumber", "PersonalHomePage",
                    "PrimaryTelephoneNumber", "Profession", "RadioTelephoneNumber", "SpouseName", "Suffix", "TelexNumber", "Title", "TTYTDDPhoneNumber"
                };

            if (mappingTable.Rows.Count > 0)
            {
                foreach (DataRow dtr in mappingTable.Rows)
                {
                    foreach (string s in predefinedColumns)
                    {
                        if (dtr["ImportColName"].ToString() == s)
                        {
                            dtr["OutlookPropertyField"] = s;
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Pressing Enter in the mapping list opens the same dialog as a click.
        /// </summary>
        private void lv_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == Convert.ToChar(Keys.Return))
            {
                Mapping();
            }
        }

        /// <summary>
        /// Starts the activation check, which goes through a worker and runs back on the UI thread,
        /// disables the wizard buttons until a file is imported, and applies the Aspose license
        /// before any conversion can be reached.
        /// </summary>
        private void Form1_Load(object sender, EventArgs e)
        {
            loadsoftwarename();
            Button_Back.Enabled = false;
            Button_Next.Enabled = false;
            Button_Finish.Enabled = false;
            SetAsposeLicense();
        }

        /// <summary>
        /// A cancelled folder dialog leaves both SelPath and the text box unchanged.
        /// </summary>
        private void SelOutputPath(object sender, EventArgs e)
        {
            var dlg = new FolderBrowserDialog();
            DialogResult result1 = dlg.ShowDialog();
            if (result1 == DialogResult.OK)
            {
                SelPath = dlg.SelectedPath;
                vcardfoldinput.Text = SelPath;
            }
        }

        /// <summary>
        /// Undoes any tab change the user makes by clicking: on tab 0, clicking the output tab
        /// fires this event and the index is set back to 0. Only switchTab, which updates
        /// SelectedTabEntry, makes a change stick.
        /// </summary>
        private void tabControl_SelectedChanged(object sender, EventArgs e)
        {
            TabControl1.SelectedIndex = SelectedTabEntry;
        }

        /// <summary>
        /// Paints a mapping row red while its target (SubItems[1]) still holds the unmapped
        /// sentinel; a row whose target changes away from it no longer gets this color.
        /// </summary>
        private void listview_FormatRow(object sender, FormatRowEventArgs e)
        {
            if (e.Item.SubItems[1].Text == "MAP NOT FOUND")
            {
                e.Item.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// DisplayRunButton always returns true, so Back always acts. On the last tab it clears the
        /// import, mapping, summary and output choices and sets x to 1, so the decrement below
        /// lands on tab 0; elsewhere it steps back one tab, for example from 2 to 1. Next is
        /// re-enabled and Finish disabled; Back is disabled again on tab 0.
        /// </summary>
        private void Back_button_click(object sender, EventArgs e)
        {
            if (DisplayRunButton())
            {
                int x = SelectedTabEntry;
                if (x == TabControl1.TabCount - 1)
                {
                    isFileSelect = false;
                    ismapping = false;
                    isvCards = false;
                    textBoxExcelPath.Text = "";
                    dtable.Rows.Clear();
                    dtable = null;
                    mappingTable.Rows.Clear();
                    mappingTable = null;
                    lv_sub.Reset();
                    lv.Reset();
                    labelExcelFile.Text = "";
                    labelStatus.Text = "";
                    labelContactCount.Text = "";
                    labelOutputFolder.Text = "";
                    TabControl1.SelectedIndex = 0;
                    checkBoxMerge.Checked = false;
                    vcardfoldinput.Text = "";
                    x = 1;
                }
                x = x - 1;
                if (x >= 0)
                {
                    switchTab(x);
                    Button_Next.Enabled = true;
                    toolStripButtonNext.Enabled = true;
                    Button_Finish.Enabled = false;
                    if (x == 0)
                    {
                        Button_Back.Enabled = false;
                    }
                }
            }
        }

        /// <summary>
        /// The first SelectedIndex write fires SelectedIndexChanged while SelectedTabEntry still
        /// has the old value, so the handler snaps the tab back. The second write, made after the
        /// update, sticks. From 0, switchTab(1) shows 1, then 0, then 1.
        /// </summary>
        private void switchTab(int selTabEntry)
        {
            TabControl1.SelectedIndex = selTabEntry;
            SelectedTabEntry = selTabEntry;
            TabControl1.SelectedIndex = SelectedTabEntry;
        }

        /// <summary>
        /// Checks the current tab before Next moves on. It returns false with a message in s to
        /// show, or with s empty when the user declined and nothing should be shown. On the output
        /// tab it starts conversion and returns true at once, so Next moves to the export tab while
        /// the converter thread is still running. The last tab has no case and passes.
        /// </summary>
        private bool BtnSeclted(out string s)
        {
            switch (SelectedTabEntry)
            {
                case 0:

                    if (textBoxExcelPath.Text == "")
                    {
                        s = "Choose Excel to read";
                        return false;
                    }

                    if (dtable == null || dtable.Rows.Count == 0)
                    {
                        s = "There is no Data";
                        return false;
                    }

                    // The mapping list is built and auto-mapped only while empty, so going Back
                    // and then Next again keeps the user's manual mappings; a new import clears
                    // the list first.
                    if (isFileSelect && lv.Items.Count == 0)
                    {
                        LoadMappingData();
                        autoMapping();
                        toolStripButtonOpen.Enabled = false;
                    }
                    toolStripButtonOpen.Enabled = false;
                    break;
                case 1:
                    // Only Yes lets the wizard leave the mapping tab; No returns false with an
                    // empty message, so Next_button_click shows nothing more.
                    DialogResult dialog = MessageBox.Show("Forward Operation will remove Duplicate Entries.\n\nAre you sure you want to Forward?", _product.pd_title, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);
                    if (dialog == DialogResult.Yes)
                    {
                        ismapping = true;
                    }
                    else
                    {
                        s = "";
                        return false;
                    }
                    toolStripButtonOpen.Enabled = false;

                    break;
                case 2:
                    toolStripButtonOpen.Enabled = false;
                    // The text box is disabled and only SelOutputPath fills it, so non-empty text
                    // means SelPath has been set.
                    if (vcardfoldinput.Text != "")
                    {
                        isvCards = true;
                    }
                    else
                    {
                        s = "Please Select Output Folder to Save vCards.";
                        return false;
                    }

                    if (isvCards)
                    {
                        // When not activated, the user is warned before conversion; Run_Converter
                        // then stops after ten cards.
                        if (SerialKey == "Activation Status : Not Activated")
                        {
                            MessageBox.Show("** ADDED WATERMARK SIGN **\n\nTo activate this software you have to buy license from https://vendor.example website.");
                        }
                        try
                        {
                            if (converterThread != null)
                            {
                                // Stops an earlier conversion thread before a new one is started.
                                converterThread.Abort();
                                converterThreadStart = null;
                            }

                            converterThreadStart = Run_Converter;
                            converterThread = new Thread(converterThreadStart);
                            converterThread.Start();
                        }
                        catch
                        {
                        }
                    }
                    break;
            }
            s = string.Empty;
            return true;
        }

        /// <summary>
        /// Enables the Open toolbar button on the first two tabs and disables it on the later ones.
        /// It always returns true, so it never blocks Back.
        /// </summary>
        private bool DisplayRunButton()
        {
            switch (SelectedTabEntry)
            {
                case 0:
                    toolStripButtonOpen.Enabled = true;
                    break;
                case 1:
                    toolStripButtonOpen.Enabled = true;
                    break;
                case 2:
                    toolStripButtonOpen.Enabled = false;
                    break;
                default:
                    toolStripButtonOpen.Enabled = false;
                    break;
            }
            return true;
        }

        /// <summary>
        /// When BtnSeclted passes, moves one tab forward and enables Back. Reaching the last tab,
        /// index 3 of 4, disables Next and Back and enables Finish; Run_Converter later enables
        /// Back again when it finishes.
        /// </summary>
        private void Next_button_click(object sender, EventArgs e)
        {
            string s = string.Empty;

            if (BtnSeclted(out s))
            {
                // Next button
                int x = SelectedTabEntry;
                x++;

                if (x < TabControl1.TabCount)
                {
                    switchTab(x);

                    Button_Back.Enabled = true;
                    if (x == TabControl1.TabCount - 1)
                    {
                        toolStripButtonNext.Enabled = false;
                        Button_Next.Enabled = false;
                        Button_Finish.Enabled = true;
                        Button_Back.Enabled = false;
                    }
                }
            }
            else if (s.Length > 0)
            {
                // Only failures that carry text get an alert; a declined confirmation on the
                // mapping tab stays silent.
                MessageBox.Show(s, "Alert", MessageBoxButtons.OK);
            }
        }

        private void Button_Finish_Click(object sender, EventArgs e)
        {
            // Close goes through Form1_FormClosing, so Finish also asks for confirmation.
            Close();
        }

        private void toolStripButtonOpen_Click(object sender, EventArgs e)
        {
            // The toolbar Open button reuses the Browse handler; the sender and arguments are not
            // used.
            OpenExcel(null, null);
        }

        private void toolStripButtonNext_Click(object sender, EventArgs e)
        {
            // The toolbar Next button runs the same validation and tab change as the Next button.
            Next_button_click(null, null);
        }

        private void toolStripButtonExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Every Close call, whether from Exit, Finish, the toolbar or the menu, asks for
        /// confirmation here; answering No cancels the close. The caption comes from the product
        /// XML.
        /// </summary>
        private void Form1_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (MessageBox.Show("Do you want to close this Application?", _product.pd_title, MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                e.Cancel = false;
                return;
            }
            e.Cancel = true;
        }

        private void ActivateOperation(object sender, EventArgs e)
        {
            // The owner form stays disabled while the modal activation form is open, and its
            // FormClosed handler enables it again. The product metadata is passed in so that form
            // can use the same title and links.
            Enabled = false;
            ActivateSoftware activateSoftware = new ActivateSoftware();
            activateSoftware.Owner = this;
            activateSoftware.pd = _product;
            activateSoftware.StartPosition = FormStartPosition.CenterScreen;
            activateSoftware.FormClosed += (o, args) =>
            {
                activateSoftware = null;
                Enabled = true;
            };
            activateSoftware.ShowDialog();
        }

        /// <summary>
        /// Opens the demo window without blocking. Setting Owner keeps it above this form, and the
        /// product is passed so it can use the same metadata.
        /// </summary>
        private void ShowDemo(object sender, EventArgs e)
        {
            ScreenCaptureDemo.ScreenCaptureDemo screen = new ScreenCaptureDemo.ScreenCaptureDemo();
            screen.Owner = this;
            screen.SetProduct(_product);
            screen.StartPosition = FormStartPosition.CenterScreen;
            screen.Show();
        }

        private void toolStripButtonHelp_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the help link through the shell. A missing or invalid link throws, and the
                // error is ignored.
                Process.Start(_product.pd_helpurl);
            }
            catch (Exception)
            {
                // error
            }
        }

        private void fileOpenExcel(object sender, EventArgs e)
        {
            // Menu entry for the same import flow as the Browse button.
            OpenExcel(null, null);
        }

        private void optionnextClick(object sender, EventArgs e)
        {
            // Menu entry for the same validation and tab change as the Next button.
            Next_button_click(null, null);
        }

        private void optionExit(object sender, EventArgs e)
        {
            // Menu Exit also goes through the close confirmation.
            Close();
        }

        private void activateToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Menu entry for the same activation form as the toolbar button.
            ActivateOperation(null, null);
        }

        private void buyNowToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Opens the purchase link from the product XML through the shell; failures are
                // ignored.
                Process.Start(_product.pd_buyurl);
            }
            catch (Exception)
            {
                // error
            }
        }

        private void btn_demo_object(object sender, EventArgs e)
        {
            // Opens the same demo window as the toolbar button.
            ShowDemo(null, null);
        }

        private void helpContentsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                // Same help link as the toolbar Help button.
                Process.Start(_product.pd_helpurl);
            }
            catch (Exception)
            {
                // error
            }
        }

        private void buttonConvert_Click(object sender, EventArgs e)
        {
            // On the output tab this acts as Next, so it checks for an output folder and starts
            // the conversion.
            Next_button_click(null, null);
        }

        private void demoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Menu entry for the same demo window as the toolbar button.
            ShowDemo(null, null);
        }

        private void Button_Activate_Click(object sender, EventArgs e)
        {
            // Side button for the same activation form as the toolbar and menu.
            ActivateOperation(null, null);
        }

        private void Button_Help_Click(object sender, EventArgs e)
        {
            try
            {
                // Side button for the same help link as the toolbar and menu.
                Process.Start(_product.pd_helpurl);
            }
            catch (Exception)
            {
                // error
            }
        }
    }
}
