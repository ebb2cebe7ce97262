/*
 * Checks whether a license signed for this computer is present and reads the fields stored with
 * it. A machine code is built from three hardware IDs. 验证 loads the license text from a file or
 * the registry into a static field, passes it through smMd5.DeText, and checks the first '|' field
 * as an RSA PKCS#1 SHA1 signature over that machine code. 获取使用次数, 获取用户数量 and 取得使用时间 read further
 * fields from the same stored text, so 验证 has to run first. first keeps a separate trial counter
 * in the registry.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;

using System.Security.Cryptography;
using System.IO;
using Microsoft.Win32;


using System.Data;                              //DataSet、DataTable
using System.Data.OleDb;

using Excel = Microsoft.Office.Interop.Excel;
using Microsoft.Office.Interop.Excel;
using System.Management;                        //硬盘或CPU序列号




namespace GalnoRa
{
    public class RegClass
    {
        /// <summary>
        /// The license file path, in the current user's roaming application-data folder. 验证 (type
        /// 0), 验证2, 获取使用次数 and 注册 all read or write it.
        /// </summary>
        static readonly string file = System.Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\ys.key";

        static readonly string code = "123456";
        /// <summary>
        /// The RSA public key in XML form. It holds only the public part, so it can verify
        /// signatures but not create them.
        /// </summary>
        static readonly string strpublic = "<RSAKeyValue><Modulus>llemNgooOOU89s/MWAEttTYA0EAsESGE3IaxSqTWP6q1q9Yd6Hro/fLxxWnYfB23TC+mdu5sPjV3uRfZWDu/6YiPYV2y5Becb502DaqbqYBZ0KLQ1BUDCeG+qjBVIIuUibiJYshXDsOdqN8odCTeqNWYTNXr5AlLZomTMCmuSEM=</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";
        /// <summary>
        /// length / 3 = 7 is the number of characters taken from each hardware ID in 取得机器码.
        /// </summary>
        static readonly int length = 21;

        /// <summary>
        /// Holds the last license text loaded by 验证. Every field reader decodes this same value.
        /// </summary>
        static string fileinfo = null;

        /// <summary>
        /// 机器码验证
        /// </summary>
        public static bool 验证(int type)
        {
            using (System.Security.Cryptography.RSACryptoServiceProvider rsaVerify = new RSACryptoServiceProvider())
            {
                // The file's existence is checked for both types, so even registry mode returns
                // false when the file is absent.
                if (System.IO.File.Exists(file))
                {
                    rsaVerify.FromXmlString(strpublic);

                    RSAPKCS1SignatureDeformatter sigDeformatter = new RSAPKCS1SignatureDeformatter(rsaVerify);

                    sigDeformatter.SetHashAlgorithm("SHA1");       //指定HASH算法

                    if (type == 0)
                    {
                        //读取授权文件

                        String a;
                        StreamReader myFile = new StreamReader(@file);

                        a = myFile.ReadLine();

                        fileinfo = a;
                        myFile.Close();
                    }
                    else
                    {
                        // Registry mode reads value zhuce1. If that value is empty or missing,
                        // fileinfo keeps whatever it held before.
                        RegistryKey myRegKey = Registry.CurrentUser.OpenSubKey("Software\\GalnoRa\\1.0");

                        if (myRegKey != null)
                        {
                            try
                            {
                                string a = myRegKey.GetValue("zhuce1", "").ToString();
                                if (a != "" && a != null)
                                    fileinfo = a;
                            }
                            finally
                            {
                                myRegKey.Close();
                            }

                        }
                    }

                    // The decoded text is '|' separated: field 0 is the Base64 signature, 1 the
                    // use count, 2 the date and 3 the user count.
                    string sss = smMd5.DeText(fileinfo, "vendor.example");

                    byte[] signature = System.Convert.FromBase64String(sss.Split('|')[0]);

                    SHA1Managed md5 = new SHA1Managed();

                    // The signature is checked against SHA1 of the ASCII bytes of the current
                    // machine code, so a license verifies only where that code matches the one
                    // signed.
                    byte[] messagedigest = md5.ComputeHash(System.Text.Encoding.ASCII.GetBytes(取得机器码()));

                    if (sigDeformatter.VerifySignature(messagedigest, signature))
                        return true;
                    else
                        return false;

                }

                else
                    return false;

            }

        }
        //试用次数检测
        public static bool first()
        {
            RegistryKey myRegKey = Registry.CurrentUser.OpenSubKey("Software\\GalnoRa_quanolor", true);

            if (myRegKey != null)
            {
                try
                {
                    // A missing key is created with "10" and returns true. A value from 1 to 10 is
                    // written back one lower and returns true, e.g. "10" becomes "9" and "1"
                    // becomes "0". A value of 0, 11, a negative number or anything above 11
                    // returns false. A missing default value converts from null to 0, so it also
                    // returns false.
                    int a1 = System.Convert.ToInt16(myRegKey.GetValue(""));
                    int a2 = a1 - 1;
                    if (a1 > 11)
                    {
                        return false;
                    }
                    else if (a1 < 11 && a1 > 0)
                    {
                        myRegKey.SetValue("", System.Convert.ToString(a2));
                        return true;

                    }
                    else
                        return false;
                }
                finally
                {
                    myRegKey.Close();
                }
            }
            else
            {
                RegistryKey myRegKey1 = Registry.CurrentUser.OpenSubKey("Software", true);
                RegistryKey myKey = myRegKey1.CreateSubKey("GalnoRa_quanolor");                              //创建GalnoRa注册表子项
                myKey.SetValue("", "10");
                myKey.Close();
                myRegKey1.Close();
                return true;
            }


        }

        public static string 验证2()
        {
            using (System.Security.Cryptography.RSACryptoServiceProvider rsaVerify = new RSACryptoServiceProvider())
            {
                rsaVerify.FromXmlString(strpublic);

                RSAPKCS1SignatureDeformatter sigDeformatter = new RSAPKCS1SignatureDeformatter(rsaVerify);

                sigDeformatter.SetHashAlgorithm("SHA1");       //指定HASH算法

                //读取授权文件

                String a;
                StreamReader myFile = new StreamReader(@file);

                a = myFile.ReadLine();
                myFile.Close();

                byte[] signature = System.Convert.FromBase64String(a);

                SHA1Managed md5 = new SHA1Managed();

                // Returns the SHA1 digest of the first '|' field of DeText(machine code), turned
                // into text byte by byte with ASCII. The license line must still be valid Base64,
                // or the parse above throws.
                byte[] messagedigest = md5.ComputeHash(System.Text.Encoding.ASCII.GetBytes(smMd5.DeText(取得机器码(), "vendor.example").Split('|')[0]));
                return System.Text.Encoding.ASCII.GetString(messagedigest);

            }

        }

        /// <summary>
        /// 获取使用次数，当达到20时不在递减
        /// </summary>
        public static int 获取使用次数()
        {
            try
            {
                string info = smMd5.DeText(fileinfo, "vendor.example").Split('|')[1];

                if (info == null)
                {
                    return 0;
                }

                String result;
                String[] fileConts;

                result = smMd5.DeText(fileinfo, "vendor.example");


                fileConts = result.Split('|');
                // CreateText empties the file before anything is written. It is then rewritten
                // with fields 0 to 3 in their original order.
                StreamWriter myFile2 = System.IO.File.CreateText(@file);

                // Counts below 20 are stored one lower; counts of 20 or more are written back
                // unchanged. Either way the value before the write is returned: 5 leaves 4 in the
                // file and returns 5, while 25 stays 25.
                if ((System.Convert.ToInt32(fileConts[1])) < 20)
                {

                    myFile2.Write(smMd5.EnText(fileConts[0] + "|" + System.Convert.ToInt32(System.Convert.ToInt32(fileConts[1]) - 1) + "|" + fileConts[2] + "|" + fileConts[3], "vendor.example"));
                    myFile2.Close();
                    return Convert.ToInt32(info);


                }
                else
                {
                    myFile2.Write(smMd5.EnText(fileConts[0] + "|" + System.Convert.ToInt32(System.Convert.ToInt32(fileConts[1])) + "|" + fileConts[2] + "|" + fileConts[3], "vendor.example"));
                    myFile2.Close();
                    return Convert.ToInt32(info);
                }



            }
            catch
            {
                // Any failure returns 0, such as fileinfo not yet loaded, too few fields, or a
                // value that is not a number.
                return 0;
            }


        }

        public static int 获取用户数量()
        {
            try
            {
                // Field 3 holds the user count; any failure to decode or parse it gives 0.
                string info = smMd5.DeText(fileinfo, "vendor.example").Split('|')[3];

                if (info == null)
                {
                    return 0;
                }

                return Convert.ToInt32(info);
            }
            catch
            {
                return 0;
            }


        }
        /// <summary>
        /// 取得授权使用时间
        /// </summary>
        /// <returns>日期</returns>
        public static System.DateTime 取得使用时间()
        {
            try
            {
                // Field 2 is parsed by Convert.ToDateTime using the current culture. If that
                // fails, the method returns a date one year before now.
                string info = smMd5.DeText(fileinfo, "vendor.example").Split('|')[2];

                if (info == null)
                {
                    return System.DateTime.Now.AddYears(-1);
                }

                return System.Convert.ToDateTime(info);
            }
            catch
            {
                return System.DateTime.Now.AddYears(-1);
            }


        }
        /// <summary>
        /// 提取注册用机器码
        /// </summary>
        public static string 取得机器码()
        {
            run test = new run();

            string dd = null;
            string str_cpu = test.GetCpuID().Trim();
            string str_harddisk = test.GetDiskVolumeSerialNumber().Trim();
            string str_brand = test.GetMotherBoardSerialNumber().Trim();

            // Each trimmed ID contributes its first 7 characters when it is longer than 7, e.g.
            // "ABCDEFGHIJ" gives "ABCDEFG". Otherwise it contributes a fixed 4-character fallback,
            // and that includes an ID of exactly 7 characters. The result is at most 21
            // characters.
            if (str_cpu.Length > (length / 3))
            {
                dd = str_cpu.Remove((length / 3));
            }
            else
            {
                dd = "8u90";
            }
            if (str_harddisk.Length > (length / 3))
            {
                dd = dd + str_harddisk.Remove((length / 3));
            }
            else
            {
                dd = dd + "ouip";
            }
            if (str_brand.Length > (length / 3))
            {
                dd = dd + str_brand.Remove((length / 3));
            }
            else
            {
                dd = dd + "card";
            }

            return dd;

        }

        /// <summary>
        /// 写入授权文件
        /// </summary>
        /// <returns>bool</returns>
        public static bool 注册(string text)
        {
            try
            {
                // Replaces the license file with the given text plus a newline; 验证 reads back only
                // the first line. Any IO error returns false instead of throwing.
                StreamWriter writedata = System.IO.File.CreateText(@file);
                writedata.WriteLine(text);
                writedata.Close();
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
