/*
 * Builds an 18-character machine key from the processor ID and a network adapter's MAC address and
 * shows it on load. When Activate is clicked, the typed activation key is reduced to 15
 * characters, reversed and regrouped, then compared with that machine key. A match stores the key
 * in the current user's registry, launches the main executable and exits. generateActivationKey
 * does the same mapping in the other direction, mixing in random digits.
 */
using System;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Net.NetworkInformation;
using System.Management;
using System.Linq;
using System.Threading.Tasks;
using System.Diagnostics;

namespace Activation
{
    public partial class Form1 : Form
    {
        public Form1()
        {
            InitializeComponent();
        }
        private void Form1_Load(object sender, EventArgs e)
        {
            machineKeyTxtBox.Text = generateMachineKey();
            activationKeyTxtBox.Focus();
        }

        private void activateBtn_Click(object sender, EventArgs e)
        {
            if (validateKey(activationKeyTxtBox.Text))
            {
                using (var key = Registry.CurrentUser.CreateSubKey(@"Software\Tod\Mirevio"))
                {
                    key.SetValue("KEY", activationKeyTxtBox.Text);
                    MessageBox.Show("Product is now activated", "Activation", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    Process.Start("Teacher On Demand.exe");
                    Application.Exit();
                }
            }
            else
                MessageBox.Show("Invalid key entered", "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Stop);
        }
        /// <summary>
        /// Takes the first 16-character processor ID (or else the last one read) and the first
        /// 12-character MAC, then interleaves their characters into "XXXX - XXXX - XXXX".
        /// </summary>
        private string generateMachineKey()
        {
            var cpuId = "";
            var mac = "";
            try
            {
                using (var searcher = new ManagementObjectSearcher("Select ProcessorID From Win32_processor"))
                {
                    using (var collection = searcher.Get())
                    {
                        foreach (ManagementObject obj in collection)
                        {
                            cpuId = obj.Properties["processorID"].Value.ToString();
                            if (cpuId.Length == 16)
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error while locating CPU ID\nError: " + ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }

            try
            {
                foreach (NetworkInterface nw in NetworkInterface.GetAllNetworkInterfaces())
                {
                    mac = nw.GetPhysicalAddress().ToString();
                    if (mac.Length == 12)
                        break;
                }
            }
            catch (Exception ex) { MessageBox.Show("Error while locating MAC address\nError: " + ex.Message, "ERROR", MessageBoxButtons.OK, MessageBoxIcon.Stop); }

            // Group one is CPU chars 14-15 plus MAC 8-9, group two is CPU 6-7 plus MAC 2-3, and
            // group three is CPU 10, MAC 6, CPU 4 and MAC 11.
            return (cpuId.Substring(14) + mac.Substring(8, 2) + " - " + cpuId.Substring(6, 2) + mac.Substring(2, 2) + " - " + cpuId.ElementAt(10) + mac.ElementAt(6) + cpuId.ElementAt(4) + mac.ElementAt(11));
        }
        private bool validateKey(string activationKey)
        {
            // The mask "AAAA - AAAA - AAAA - AAAA" yields 25 characters: four groups of four,
            // joined by three-character separators.
            if (activationKey.Length == 25)
            {
                activationKey = (activationKey.Substring(0, 4) + activationKey.Substring(7, 4) + activationKey.Substring(14, 4) + activationKey.Substring(21, 4));
                // A space means an unfilled mask slot, so the key is incomplete.
                if (activationKey.Contains(' '))
                    return false;

                var editedKey = activationKey.ToCharArray();
                Array.Reverse(editedKey);
                // Example: ABCDEFGHIJKLMNOP reverses to PONM...A, and dropping the first char
                // gives ONMLKJIHGFEDCBA.
                var editedKeyString = new string(editedKey).Substring(1);

                var reveredKeyString = editedKeyString.Substring(0, 4);
                // Takes indexes 0, 5 and 10, skipping index 4 (K) and everything after 13, which
                // gives "ONML - JIHG - EDCB".
                for (int i = 5; i < 12; i += 5)
                    reveredKeyString += " - " + editedKeyString.Substring(i, 4);

                if (reveredKeyString.ToUpper() != machineKeyTxtBox.Text)
                    return false;

                return true;
            }

            return false;
        }
        private void generateActivationKey()
        {
            var random = new Random();
            var activationKey = "";

            // Uses offsets 0, 7 and 14 of the 18-character machine key and adds a random digit
            // after each group. The final random digit becomes the position that validateKey drops
            // after reversing.
            for (int i = 0; i < 16; i += 7)
                activationKey += (machineKeyTxtBox.Text.Substring(i, 4) + random.Next(10));

            var charArray = activationKey.ToCharArray();
            Array.Reverse(charArray);
            activationKey = new string(charArray).ToUpper() + random.Next(10);

            var tempkey = activationKey.Substring(0, 4);
            for (int i = 4; i < 16; i += 4)
                tempkey += " - " + activationKey.Substring(i, 4);
            MessageBox.Show("Activation key (from sms)\n" + tempkey);
        }
    }
}
