/*
 * Provides two static helpers: one computes an MD5 fingerprint of the current process's main
 * module file, and one rebuilds a DataSet from bytes with BinaryFormatter. Deserialization goes
 * through a private binder that accepts only a fixed set of System.Data and mscorlib types and
 * throws for anything else. The hash comes from streaming the file through MD5 and formatting the
 * digest with the hex helper.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Security.Cryptography;
using System.Data;
using System.Runtime.Serialization.Formatters.Binary;
        

namespace Galnora
{
    class Program2
    {
      

        /// <summary>
        /// Opens the main module file read-only and hashes the whole stream; the 16-byte digest
        /// comes back as 32 lowercase hex characters.
        /// </summary>
        public static string k()
        {
            Process thisProc = Process.GetCurrentProcess();
            string thisExeFullName = thisProc.MainModule.FileName;
            string thisExeHash = string.Empty;
            using (FileStream fs = new FileStream(thisExeFullName, FileMode.Open, FileAccess.Read))
            {
                //为fs创建MD5散列变换
                MD5 mdSHash = MD5.Create();
                byte[] bThisExeHash = mdSHash.ComputeHash(fs);
                //将byte[]数组转为字符串显示
                thisExeHash = ByteArrayToHexString(bThisExeHash);
                return thisExeHash;
            }
        }



       /// 将传输来的字节数组反序列化为DataSet
       public static DataSet GetDataSet(byte[] bUserData)
        {
            // Every type named in the stream passes through DataSetBinder first, so a type not on
            // its list stops deserialization with a SerializationException.
            MemoryStream MS =
                new MemoryStream(bUserData);
            //实例化BinaryFormatter序列化对象
            System.Runtime.Serialization.IFormatter
                           formatter =
                             new BinaryFormatter();
            //只允许DataSet所需的类型
            formatter.Binder = new DataSetBinder();
            //反序列化
            Object ResultObj =
               formatter.Deserialize(MS);
            // If the root object is not a DataSet, this cast throws InvalidCastException.
            DataSet resultDS = (DataSet)ResultObj;
            MS.Close();
            return resultDS;
        }


        /// <summary>
        /// Each byte becomes two lowercase hex digits, for example 0x0A gives "0a"; an empty array
        /// gives an empty string.
        /// </summary>
        private static string ByteArrayToHexString(byte[] bytes)
        {
            int dataSize = bytes.Length;
            System.Text.StringBuilder builder = new System.Text.StringBuilder();
            foreach (byte t in bytes)
            {
                builder.Append(t.ToString("x2"));
            }
            return builder.ToString();
        }

        private sealed class DataSetBinder : System.Runtime.Serialization.SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // Parsing the full assembly name keeps only its simple name, so version, culture
                // and key do not affect the exact, case-sensitive match below.
                string asmName = new System.Reflection.AssemblyName(assemblyName).Name;
                bool allowed = (asmName == "System.Data"
                        && (typeName == "System.Data.DataSet"
                            || typeName == "System.Data.SerializationFormat"
                            || typeName == "System.Data.SchemaSerializationMode"
                            || typeName == "System.Data.PropertyCollection"))
                    || (asmName == "mscorlib"
                        && (typeName == "System.Version"
                            || typeName == "System.Collections.ArrayList"
                            || typeName == "System.Collections.BitArray"
                            || typeName == "System.Collections.Hashtable"));
                if (!allowed)
                {
                    throw new System.Runtime.Serialization.SerializationException("不允许的类型: " + typeName);
                }
                // Returning null leaves type loading to the formatter's default, so the binder
                // only filters.
                return null;
            }
        }

    }

}
