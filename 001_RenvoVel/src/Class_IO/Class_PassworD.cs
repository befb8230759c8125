/*
 * Derives a machine-bound password and a version string from the MAC address of the first active,
 * non-loopback network adapter and from the machine name. The constructor reads the MAC through
 * the nested reader. It then computes Password and Calc_Color_mode_version once, so later checks
 * compare against these cached values. check_pw matches user input against Password.
 * check_password_2 and set_password_2 compare or store the computed version in the
 * COLOR_MODE_VERSION application setting.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Mail;
using System.Text;

using System.Net.NetworkInformation;

namespace Invoice_controll_system
{
    public class Class_PassworD
    {
        private string Mac_address;
        public string Computer_name;
        public string Color_mode_version;
        public string Calc_Color_mode_version;

        public string Password;

        public class Class_Read_mac_addresS
        {
            public string mac_address;

            public Class_Read_mac_addresS()
            {
                //---------------------------------------------------------
                //Mac-addres読みだし
                //---------------------------------------------------------
                List<PhysicalAddress> mac_list = GetPhysicalAddress();

                // Takes the first qualifying adapter in enumeration order. If no adapter is up,
                // the list is empty and indexing it throws. PhysicalAddress.ToString gives hex
                // digits with no separators, such as 001122334455.
                mac_address = mac_list[0].ToString();
                
            }


            /// <summary>
            /// コンピュータのMACアドレスを取得する
            /// </summary>
            /// <returns></returns>
            private List<PhysicalAddress> GetPhysicalAddress()
            {
                List<PhysicalAddress> list = new List<PhysicalAddress>();

                //すべてのネットワークインターフェイスに対して繰り返す
                foreach (NetworkInterface n in
                    NetworkInterface.GetAllNetworkInterfaces())
                {
                    //動作しているか、ループバック以外か
                    if (n.OperationalStatus == OperationalStatus.Up &&
                        n.NetworkInterfaceType != NetworkInterfaceType.Unknown &&
                        n.NetworkInterfaceType != NetworkInterfaceType.Loopback)
                    {
                        list.Add(n.GetPhysicalAddress());
                    }
                }

                return list;
            }
        }


        public Class_PassworD()
        {
            var GET_MAC = new Class_Read_mac_addresS();
            Mac_address = GET_MAC.mac_address;

            Computer_name = System.Environment.MachineName;

            // Password must be computed after Mac_address and Computer_name are set, and the
            // version after Mac_address, because both helpers read those fields.
            Password = edit_password(Mac_address, Computer_name);

            Calc_Color_mode_version = get_Color_mode_version();
        }

        public bool check_password_2()
        {
            bool flag = false;

            // Reads the stored setting on every call, so a value written by set_password_2 is seen
            // at once within this process.
            Color_mode_version = Properties.Settings.Default.COLOR_MODE_VERSION;
            
            if (Calc_Color_mode_version == Color_mode_version)
            {
                flag = true;
            }
            return (flag);

        }


        /// <summary>
        /// Overwrites both the field and the COLOR_MODE_VERSION setting with the computed value,
        /// after which check_password_2 returns true.
        /// </summary>
        public void set_password_2()
        {
            Color_mode_version = Calc_Color_mode_version;
            Properties.Settings.Default.COLOR_MODE_VERSION = Color_mode_version;

        }



        /// <summary>
        /// Pads the shorter string with leading spaces to equal length, interleaves the two byte
        /// arrays, then takes up to the last eight bytes in reverse order. For MAC 001122334455 and
        /// name PC01, the name becomes eight spaces plus PC01. That gives 24 interleaved bytes, and
        /// bytes 23 down to 16 form the result.
        /// </summary>
        private string edit_password(string s_mac, string s_pc)
        {

            int i = 0;
            string s_mac_2 = string.Empty;
            string s_pc_2 = string.Empty;
            //長さを合わせる
            int delt_length = s_mac.Length - s_pc.Length;
            if (delt_length == 0)
            {
                s_mac_2 = s_mac;
                s_pc_2 = s_pc;
            }
            else if (delt_length < 0)
            {
                delt_length = delt_length * -1;
                for (i = 0; i < delt_length; i++)
                {
                    s_mac_2 += " ";
                }
                s_mac_2 += s_mac;
                s_pc_2 = s_pc;
            }
            else
            {
                s_mac_2 = s_mac;
                for (i = 0; i < delt_length; i++)
                {
                    s_pc_2 += " ";
                }
                s_pc_2 += s_pc;
            }

            byte[] mac_bt = Encoding.Default.GetBytes(s_mac_2);

            int mac_bt_length = mac_bt.Length;

            byte[] pc_bt = Encoding.Default.GetBytes(s_pc_2);
            int pc_bt_length = pc_bt.Length;

            byte[] midde_bt = new byte[mac_bt_length + pc_bt_length];

            for (i = 0; i < mac_bt_length; i++)
            {
                // Even slots hold MAC bytes and odd slots hold name bytes. When the two byte
                // counts are equal, the two loops fill every slot exactly once.
                midde_bt[i * 2] = mac_bt[i];
            }
            for (i = 0; i < pc_bt_length; i++)
            {
                midde_bt[i * 2 + 1] = pc_bt[i];
            }

            int middle_length = midde_bt.Length;

            byte[] middle_bt2 = new byte[middle_length];

            for (i = 0; i < middle_length; i++)
            {
                middle_bt2[i] = (byte)(midde_bt[i] % 10);
            }

            //桁数を8桁に
            int jisu;
            int rest;

            // rest starts at the full length in both branches, so the copy loop reads from the end
            // backward. With eight or fewer bytes, all of them are copied and the unused tail of
            // fix_pw_bt stays zero.
            if (middle_length > 8)
            {
                jisu = 8;
                rest = middle_length;
            }
            else
            {
                jisu = middle_length;
                rest = middle_length;
            }

            byte[] fix_pw_bt = new byte[8];

            for (i = 0; i < jisu; i++)
            {
                fix_pw_bt[i] = midde_bt[rest - 1];
                rest -= 1;
            }

            byte[] fix_fp_bt_2 = new byte[8] { 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00, 0x00 };

            for (i = 0; i < jisu; i++)
            {
                fix_pw_bt[i] += fix_fp_bt_2[i];
            }

            // The eight bytes are decoded as Shift_JIS text, and zero bytes left over from short
            // input become NUL characters in the string.
            return  Encoding.GetEncoding("Shift_JIS").GetString(fix_pw_bt);
         }


        public bool check_pw(string input_s)
        {
            bool flag = false;
            // Uses the default culture-sensitive comparison, and a zero result means the input
            // equals the cached Password.
            if(string.Compare(Password,input_s) == 0)
            {
                flag = true;
            }
            return (flag);
        }

        public string get_pw()
        {
            return (Password);
        }

        public string get_Computername()
        {
            return (Computer_name);
        }

        public string get_Macaddress()
        {
            return (Mac_address);
        }

        /// <summary>
        /// Interleaves the first min(MAC length, 8) MAC characters with characters from the
        /// all-zeros template. For MAC 001122334455 it takes 00112233 and returns 0000101020203030.
        /// A MAC shorter than eight characters yields a string twice its length.
        /// </summary>
        private string get_Color_mode_version()
        {
            string String_mac = Mac_address;
            string String_VERSION = "00000000";
            char[] ary_mac = String_mac.ToCharArray();
            char[] ary_version = String_VERSION.ToCharArray();
            int length_mac = ary_mac.Length;
            int length_version = ary_version.Length;

            int min_length = length_version;

            if(length_mac < length_version)
            {
                min_length = length_mac; 
            }
            char[] ary_2 = new char[min_length + min_length];
            int counter = 0;
            for(int i = 0; i < min_length; i++)
            {
                ary_2[counter++] = ary_mac[i];
                ary_2[counter++] = ary_version[i];
            }
            return (string.Join(string.Empty, ary_2));



        }

    }
}
