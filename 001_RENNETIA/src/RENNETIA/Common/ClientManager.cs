/*
 * Holds the client's license state and the version numbers of its local data stores as static
 * members shared by the whole application. Activation sends this machine's hardware description,
 * encrypted with the embedded public key, to a WCF service; the reply is a license that is
 * decrypted with the embedded private key and split into five comma-separated fields. Those fields
 * are checked against this machine and SoftType, copied into payMac, ServiceNumber and EndDate,
 * and persisted so later startups can re-check them through IsActivedAndCanUsed. SoftType must be
 * set before any check runs. Other members read and write version numbers through NHDBHelper and
 * DBHelper, and decrypt update script files with a fixed Rijndael key.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using System.ServiceModel;
using System.Security.Cryptography;
using MivaTor;
using System.Data.SqlServerCe;
using System.Text;
using System.IO;
using System.Data;

namespace RENNETIA.Common
{
    /// <summary>
    /// 客户端管理器
    /// </summary>
    public class ClientManager
    {
        /// <summary>
        /// 是否已付款
        /// </summary>
        public static bool IsPay
        {
            // Returns true only when payMac equals "0002"; payMac starts from looked-up text and
            // is replaced by field 2 of a license that passed the hardware, pay-code and SoftType
            // checks.
            get
            {
                if (payMac == "0002")
                {
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// RSA public key in .NET XML form, with only modulus and exponent. Encrypt and
        /// VerifySignature use it: it can encrypt and verify, but it cannot decrypt.
        /// </summary>
        private static string newPublicKey = "<RSAKeyValue><Modulus>ke4vJcIfsyY/0Q8Hurrt4GuKbJ8vJojYHcYfNpEgjxCEFA1jGBJLRHbOb9GZ0bhXJiYh5cpyv3kIafhzSqHlyKZoonZlw4sdXaSet/Ec8UtH1oPKnTTgv/n3hueP6ZUR1L+szp2UU4iyu06hZceeMEUiWa/XYna5dYVf70sSZWc=</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>";

        /// <summary>
        /// RSA private key in .NET XML form. Decrypt, IsActivedAndCanUsed and InputActiveCode use
        /// it to turn base64 license text back into plain text.
        /// </summary>
        private static string defaultPrivateKey = "<RSA_PRIVATE_KEY_XML>";

        /// <summary>
        /// 支付码
        /// </summary>
        private static string payMac = LookupText(12666);
        /// <summary>
        /// 软件类型
        /// </summary>
        public static string SoftType = "";

        /// <summary>
        /// 录入地明星单位编号
        /// </summary>
        public static string ServiceNumber = "";

        /// <summary>
        /// 权限码
        /// </summary>
        public static string SoftVersionType = "";

        public static bool IsNetWorkCanUse = false;

        /// <summary>
        /// 客户端连接的URL
        /// </summary>
        public static string ServiceUrl = "http://www.app-service.example:443/PCService.svc";

        /// <summary>
        /// 客户端更新法规文件请求的URL
        /// </summary>
        public static string UpdateFileUrl = "http://www.app-service.example/UploadFile/Update/";

        /// <summary>
        /// 更新法律法规文件
        /// </summary>
        public static string UpdateFLFGYWFileUrl = "http://www.app-service.example/UploadFile/UpdateFLFGYW/";
        /// <summary>
        /// 更新法律法规文件
        /// </summary>
        public static string UpdateFLFGYJFileUrl = "http://www.app-service.example/UploadFile/UpdateFLFGYJ/";
        /// <summary>
        /// 客户端更新数据请求的URL
        /// </summary>
        public static string UpdateDataUrl = "http://www.app-service.example:9090/PCService/PCService.asmx";
        /// <summary>
        /// 客户端更新服务的URL
        /// </summary>
        public static string UpdateWSUrl = "http://www.app-service.example:9090/PCService/PCService.asmx";

        /// <summary>
        /// 软件使用期限（公钥加密授权码时使用）
        /// </summary>
        public static string EndDate = "";

        /// <summary>
        /// 数据库版本号（数据库中储存的版本号）
        /// </summary>
        public static string localDbVersion = "";

        /// <summary>
        /// 软件版本号(为RenneTia更新使用)
        /// </summary>
        public static string SoftVersion = "";

        /// <summary>
        /// 新数据库版本号
        /// </summary>
        public static string newDbVersion = "";
        /// <summary>
        /// 法规解决版本号
        /// </summary>
        public static string FLFGYJVersion = "";

        /// <summary>
        /// 法规文件版本号
        /// </summary>
        public static string FLFGYWVersion = "";

        /// <summary>
        /// 微卫士数据库版本号
        /// </summary>
        public static string WSDBVersion = "";

        /// <summary>
        /// 验证签名
        /// </summary>
        /// <param name="activeCode"></param>
        /// <returns></returns>
        public static bool VerifySignature(string activeCode)
        {
            // Hashes the ASCII bytes of the CPU ID with SHA1 and checks that activeCode, once
            // base64-decoded, is a PKCS#1 signature of that hash under the public key. A mismatch
            // gives false; malformed base64 throws, and the provider is still disposed by the
            // finally block.
            var Rsa = new RSACryptoServiceProvider();
            try
            {
                Rsa.FromXmlString(newPublicKey);
                RSAPKCS1SignatureDeformatter RSADeformatter = new RSAPKCS1SignatureDeformatter(Rsa);
                RSADeformatter.SetHashAlgorithm("SHA1");
                var encAct = Convert.FromBase64String(activeCode);
                var enpStart = new SHA1Managed().ComputeHash(Encoding.ASCII.GetBytes(HardwareInfo.GetCpuID()));
                if (RSADeformatter.VerifySignature(enpStart, encAct))
                    return true;
            }
            finally
            {
                if (Rsa != null)
                {
                    Rsa.Dispose();
                }
            }
            return false;
        }

        /// <summary>
        /// 获取本地机器硬件信息
        /// </summary>
        /// <returns></returns>
        public static string GetLocalHardwareInfo()
        {
            // The plain text is hardware info, SoftType and today's date, separated by newlines.
            // With PKCS#1 v1.5 padding the text must fit within the key size minus 11 bytes, or
            // Encrypt throws a CryptographicException.
            return Encrypt(HardwareInfo.GetHardwareInfo() + "\n" + SoftType + "\n" + DateTime.Now.Date.ToString());
        }

        /// <summary>
        /// 查看录入单位
        /// </summary>
        /// <param name="serviceNumber"></param>
        /// <returns></returns>
        public static string GetLocalHardwareInfo(string serviceNumber)
        {
            // Same as the overload above, but ServiceNumber is placed between SoftType and the
            // date; OnlineUpdateToPayVersion sends this form.
            return Encrypt(HardwareInfo.GetHardwareInfo() + "\n" + SoftType + "\n" + serviceNumber + "\n" + DateTime.Now.Date.ToString());
        }

        /// <summary>
        /// 加密数据
        /// </summary>
        /// <param name="str">要加密的数据，使用ASCII编码</param>
        /// <returns></returns>
        public static string Encrypt(string str)
        {
            RSACryptoServiceProvider rsa = null;
            string encrypted = "";
            try
            {
                rsa = new RSACryptoServiceProvider();
                rsa.FromXmlString(newPublicKey);
                byte[] source = Encoding.ASCII.GetBytes(str);
                // Passing false selects PKCS#1 v1.5 padding rather than OAEP. ASCII encoding turns
                // any non-ASCII character into '?' before encryption.
                encrypted = Convert.ToBase64String(rsa.Encrypt(source, false));
            }
            finally
            {
                if (rsa != null)
                {
                    rsa.Dispose();
                }
            }
            return encrypted;
        }

        /// <summary>
        ///  解密数据
        /// </summary>
        /// <param name="str">要解密的数据，解密结果使用ASCII编码</param>
        /// <returns></returns>
        public static string Decrypt(string str)
        {
            string decrypted = "";
            RSACryptoServiceProvider rsa = null;
            try
            {
                // Base64 is decoded before the key is loaded, so malformed input throws early.
                // Decryption failures are not caught here; they reach the caller after the finally
                // block disposes the provider.
                byte[] source = Convert.FromBase64String(str);
                rsa = new RSACryptoServiceProvider();
                rsa.FromXmlString(defaultPrivateKey);
                decrypted = Encoding.ASCII.GetString(rsa.Decrypt(source, false));
            }
            finally
            {
                if (rsa != null)
                {
                    rsa.Dispose();
                }
            }
            return decrypted;
        }

        /// <summary>
        /// Startup check of the stored license. It returns true only when the license decrypts, has
        /// five fields, matches this machine, pay code and SoftType, and has not expired. Each
        /// rejection shows the same looked-up message.
        /// </summary>
        public static bool IsActivedAndCanUsed()
        {
            bool flag = false;
            byte[] buffer = null;
            try
            {
                string licence = ClientManager.GetLicence();
                // When no license is stored, it returns false without showing any message.
                if (string.IsNullOrEmpty(licence))
                {
                    return false;
                }
                using (RSACryptoServiceProvider provider = new RSACryptoServiceProvider())
                {
                    provider.FromXmlString(defaultPrivateKey);
                    byte[] rgb = Convert.FromBase64String(licence);
                    buffer = provider.Decrypt(rgb, false);
                }
                // Field layout after the split: [0] hardware string for CheckMACList, [1] end
                // date, [2] pay code, [3] software type, [4] service number.
                string[] strArray = Encoding.ASCII.GetString(buffer).Split(new char[] { ',' });
                if (strArray.Length != 5)
                {
                    MessageBox.Show(LookupText(12676), LookupText(1340));
                    return false;
                }
                string str2 = HardwareInfo.GetHardwareInfo();
                if (!CheckMACList(strArray[0], str2))
                {
                    MessageBox.Show(LookupText(12676), LookupText(1340));
                    return false;
                }
                // The pay code is accepted if it is "0002" or equals the looked-up text that
                // payMac was first given.
                if (strArray[2] != "0002" && strArray[2] != LookupText(12666))
                {
                    MessageBox.Show(LookupText(12676), LookupText(1340));
                    return false;
                }
                if (strArray[3] != SoftType)
                {
                    MessageBox.Show(LookupText(12676), LookupText(1340));
                    return false;
                }
                // These assignments happen before the date is checked, so an expired license still
                // sets payMac and ServiceNumber.
                payMac = strArray[2];
                ServiceNumber = strArray[4];
                DateTime time = Convert.ToDateTime(strArray[1]);
                // Once the end date has passed, the update form is shown modally and false is
                // returned; EndDate keeps its earlier value.
                if (DateTime.Now > time)
                {
                    new ClientUpdate.ClientUpdateForm().ShowDialog();
                }
                else
                {
                    EndDate = strArray[1];
                    flag = true;
                }
            }
            catch (Exception exception)
            {
                flag = false;
                // Any exception (bad base64, failed decryption, an unparsable date) shows an error
                // form and then asks the application to exit; the method still returns false.
                new ShowErrorForm(LookupText(1340), exception).ShowDialog();
                System.Windows.Forms.Application.Exit();
            }
            return flag;
        }

        /// <summary>
        /// Applies the same five-field checks as IsActivedAndCanUsed, but each rejection is thrown
        /// as an exception with a looked-up message. It returns false only for an expired code and
        /// stores the code only when every check passes.
        /// </summary>
        public static bool InputActiveCode(string activeCode, bool isToPayCall)
        {
            byte[] buffer;
            try
            {
                using (RSACryptoServiceProvider provider = new RSACryptoServiceProvider())
                {
                    provider.FromXmlString(defaultPrivateKey);
                    byte[] inArray = Convert.FromBase64String(activeCode);
                    buffer = provider.Decrypt(inArray, false);
                }
                string[] strArray = Encoding.ASCII.GetString(buffer).Split(new char[] { ',' });
                if (strArray.Length != 5)
                {
                    throw new Exception(LookupText(12694));
                }
                string hardwareInfo = HardwareInfo.GetHardwareInfo();
                bool flag = false;
                // These are assigned before the hardware, pay-code and SoftType checks, so they
                // keep this code's values even when a later check throws.
                payMac = strArray[2];
                ServiceNumber = strArray[4];
                if (!CheckMACList(strArray[0], hardwareInfo))
                {
                    throw new Exception(LookupText(12694));
                }
                if (strArray[2] != "0002" && strArray[2] != LookupText(12666))
                {
                    throw new Exception(LookupText(12694));
                }
                if (strArray[3] != SoftType)
                {
                    throw new Exception(LookupText(12694));
                }
                DateTime time = Convert.ToDateTime(strArray[1]);
                if (DateTime.Now > time)
                {
                    // isToPayCall suppresses the update dialog, so the pay-upgrade path simply
                    // gets false for an expired code.
                    if (!isToPayCall)
                    {
                        new ClientUpdate.ClientUpdateForm().ShowDialog();
                    }
                    return false;
                }
                EndDate = strArray[1];
                flag = true;
                // Persisting only after all checks lets the next IsActivedAndCanUsed call read
                // this accepted code through GetLicence.
                UpdateLicence(activeCode);
                return flag;
            }
            catch (Exception exception)
            {
                throw exception;
            }
        }

        /// <summary>
        /// 获取本地数据库的版本号
        /// </summary>
        public static void GetLocalDBVersion()
        {
            object obj;
            try
            {
                // Reads a version from the NHDBHelper store. If the DBHelper store's value equals
                // a looked-up marker text, that version is copied into the DBHelper store before
                // the value is read back.
                object appVersion = NHDBHelper.ExecuteScalar(LookupText(12710));
                if (DBHelper.ExecuteScalar(LookupText(12798)).ToString() == LookupText(12876))
                {
                    DBHelper.ExecuteNonQuery(string.Format(LookupText(12904), appVersion));
                }
                obj = DBHelper.ExecuteScalar(LookupText(12798));
                if (obj != null)
                {
                    localDbVersion = obj.ToString();
                }
            }
            catch (Exception exception)
            {
                // On failure localDbVersion is set to a fallback text and the exception still
                // reaches the caller.
                localDbVersion = LookupText(12978);
                throw exception;
            }
        }

        /// <summary>
        /// 保存升级后的数据库版本号
        /// </summary>
        public static void SaveDbVersion()
        {
            // newDbVersion must be set before this call. Both stores are written first and the
            // static field last, so a failed write leaves localDbVersion unchanged.
            NHDBHelper.ExecuteNonQuery(string.Format(LookupText(13006), newDbVersion));
            DBHelper.ExecuteNonQuery(string.Format(LookupText(12904), newDbVersion));
            localDbVersion = newDbVersion;
        }

        /// <summary>
        /// 获取FLFGYJ版本号
        /// </summary>
        public static void GetFLFGYJVersion()
        {
            try
            {
                // A null result and any exception both fall back to the same looked-up default
                // that GetFLFGYWVersion uses.
                object obj2 = NHDBHelper.ExecuteScalar(LookupText(13108));
                if (obj2 == null)
                {
                    FLFGYJVersion = LookupText(13196);
                }
                else
                {
                    FLFGYJVersion = obj2.ToString();
                }
            }
            catch
            {
                FLFGYJVersion = LookupText(13196);
            }
        }
        /// <summary>
        /// 获取FLFGYW版本号
        /// </summary>
        public static void GetFLFGYWVersion()
        {
            try
            {
                // Same pattern as GetFLFGYJVersion, with its own query and the shared fallback
                // text.
                object obj2 = NHDBHelper.ExecuteScalar(LookupText(13224));
                if (obj2 != null)
                {
                    FLFGYWVersion = obj2.ToString();
                }
                else
                {
                    FLFGYWVersion = LookupText(13196);
                }
            }
            catch
            {
                FLFGYWVersion = LookupText(13196);
            }
        }
        /// <summary>
        /// 获取微卫士数据库版本号
        /// </summary>
        /// <returns></returns>
        public static bool GetWSDBVersion()
        {
            try
            {
                // Returns false when the query or ToString throws, and WSDBVersion then keeps its
                // previous value.
                WSDBVersion = NHDBHelper.ExecuteScalar(LookupText(13312)).ToString();
                return true;
            }
            catch (Exception)
            {

                return false;
            }
        }

        /// <summary>
        /// 保存返回法律法规前数据库版本号
        /// </summary>
        /// <param name="newVersion"></param>
        public static void SaveWSDBVersion(string newVersion)
        {
            // The value is formatted into the looked-up statement, and the static field changes
            // only after the write returns.
            NHDBHelper.ExecuteNonQuery(string.Format(LookupText(13400), newVersion));
            WSDBVersion = newVersion;

        }

        /// <summary>
        /// 保存法律法规返回前数据版本号
        /// </summary>
        /// <param name="newVersion"></param>
        public static void SaveFLFGYJVersion(string newVersion)
        {
            // Writes first and then updates FLFGYJVersion, so a failed write leaves the field as
            // it was.
            NHDBHelper.ExecuteNonQuery(string.Format(LookupText(13502), newVersion));
            FLFGYJVersion = newVersion;

        }
        /// <summary>
        /// 保存法律法规文件版本号
        /// </summary>
        /// <param name="newVersion"></param>
        public static void SaveFLFGYWVersion(string newVersion)
        {
            // Writes first and then updates FLFGYWVersion, so a failed write leaves the field as
            // it was.
            NHDBHelper.ExecuteNonQuery(string.Format(LookupText(13604), newVersion));
            FLFGYWVersion = newVersion;

        }

        /// <summary>
        /// 读取更新文件中的更新语句，返回第一个分号前的内容
        /// </summary>
        /// <param name="filePach">文件地址</param>
        /// <returns></returns>
        public static string CheckUpdataFileVersion(string filePach)
        {
            string re = "";
            // localDbVersion must parse as a System.Version, or this throws. Below the looked-up
            // threshold the file is read as raw encrypted bytes; otherwise it is read as base64
            // text.
            if (new Version(localDbVersion) < new Version(LookupText(13706)))
            {
                re = GetUpdateScript1(filePach);
            }
            else
            {
                re = GetUpdateScript(filePach);
            }
            // Returns the text before the first semicolon, so "abc;def" gives "abc". With no
            // semicolon, or an empty result from a missing file, IndexOf gives -1 and Substring
            // throws.
            return re.Substring(0, re.IndexOf(';'));
        }

        /// <summary>
        /// 获取更新语句
        /// </summary>
        /// <param name="filePach">更新文件路径</param>
        /// <returns></returns>
        public static string GetUpdateScript(string filePach)
        {
            var decodeStr = "";

            // Rijndael.Create defaults to CBC mode with PKCS7 padding, so the fixed key and IV
            // must match the ones used to encrypt the file.
            Rijndael rDel = System.Security.Cryptography.Rijndael.Create();
            ICryptoTransform desdecrypt = rDel.CreateDecryptor(Convert.FromBase64String("<UPDATE_SCRIPT_KEY_BASE64>"), Convert.FromBase64String("<UPDATE_SCRIPT_IV_BASE64>"));
            if (File.Exists(filePach))
            {
                using (var strr = new StreamReader(filePach))
                {
                    // The whole file is treated as one base64 string, and the decrypted bytes are
                    // decoded as UTF-16 little-endian. A missing file returns an empty string.
                    byte[] data = Convert.FromBase64String(strr.ReadToEnd());
                    byte[] outp = desdecrypt.TransformFinalBlock(data, 0, data.Length);
                    decodeStr = Encoding.Unicode.GetString(outp);
                    // The decryptor is disposed only inside this branch; when the file is absent
                    // it is not disposed here.
                    desdecrypt.Dispose();
                }
            }

            return decodeStr;
        }

        /// <summary>
        /// Reads the same script format as GetUpdateScript, except the file holds raw ciphertext
        /// instead of base64 text; CheckUpdataFileVersion uses it for older database versions.
        /// </summary>
        public static string GetUpdateScript1(string filePach)
        {
            var decodeStr = "";

            Rijndael rDel = System.Security.Cryptography.Rijndael.Create();
            ICryptoTransform desdecrypt = rDel.CreateDecryptor(Convert.FromBase64String("<UPDATE_SCRIPT_KEY_BASE64>"), Convert.FromBase64String("<UPDATE_SCRIPT_IV_BASE64>"));
            if (File.Exists(filePach))
            {
                using (var strr = new FileStream(filePach, FileMode.Open))
                {
                    // The buffer is sized to the whole file, and the length is cast to int for
                    // Read.
                    byte[] data = new byte[strr.Length];
                    strr.Read(data, 0, (int)strr.Length);
                    byte[] outp = desdecrypt.TransformFinalBlock(data, 0, data.Length);
                    decodeStr = Encoding.Unicode.GetString(outp);
                    desdecrypt.Dispose();
                }
            }

            return decodeStr;
        }

        /// <summary>
        /// 检测服务器是否已经授权
        /// </summary>
        /// <returns></returns>
        public static bool OnlineActive()
        {
            bool result = false;
            try
            {
                // The binding runs with security mode None, so requests go out as plain HTTP
                // messages to ServiceUrl.
                WSHttpBinding wsHttpBinding = new WSHttpBinding();
                wsHttpBinding.Security.Mode = SecurityMode.None;
                wsHttpBinding.Security.Message.ClientCredentialType = MessageCredentialType.UserName;
                EndpointAddress endpointAddress = new EndpointAddress(ServiceUrl);
                PCServiceClient client = new PCServiceClient(wsHttpBinding, endpointAddress);
                // Sends the encrypted hardware description. A reply equal to the looked-up refusal
                // text is shown and gives false; any other reply is treated as an active code and
                // validated and stored by InputActiveCode.
                string response = client.RegisterClient(GetLocalHardwareInfo());
                client.Close();

                if (response == LookupText(13878))
                {
                    MessageBox.Show(response, LookupText(1340));
                    return false;
                }
                else
                {
                    // Passing false means an expired code opens the update dialog before false is
                    // returned.
                    result = InputActiveCode(response, false);
                }
            }
            catch (Exception ex) { throw ex; }
            return result;
        }

        /// <summary>
        /// 向服务器发起"权限升级为付费"的请求
        /// </summary>
        /// <returns></returns>
        public static bool OnlineUpdateToPayVersion()
        {
            bool result = false;
            try
            {
                WSHttpBinding wsHttpBinding = new WSHttpBinding();
                wsHttpBinding.Security.Mode = SecurityMode.None;
                EndpointAddress endpointAddress = new EndpointAddress(ServiceUrl);
                PCServiceClient client = new PCServiceClient(wsHttpBinding, endpointAddress);
                // ServiceNumber is sent with the hardware info, so it should already be set by an
                // earlier license check; otherwise the empty default goes out.
                string response = client.UpdateClientToPayVersion(GetLocalHardwareInfo(ServiceNumber));
                client.Close();

                // Two distinct looked-up refusal texts are each shown with an information icon and
                // give false; any other reply is treated as the new active code.
                if (response == LookupText(13896))
                {
                    XtraMessageBox.Show(response, LookupText(1340), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
                else if (response == LookupText(8118))
                {
                    XtraMessageBox.Show(response, LookupText(1340), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    return false;
                }
                else
                {
                    // Passing true suppresses the update dialog when the returned code has already
                    // expired.
                    result = InputActiveCode(response, true);
                }
            }
            catch (Exception ex) { throw ex; }
            return result;
        }

        /// <summary>
        /// 获取序列号
        /// </summary>
        /// <returns></returns>
        public static string GetLicence()
        {
            // Returns the stored base64 license text; IsActivedAndCanUsed treats an empty string
            // as not activated.
            return NHDBHelper.ExecuteScalar(LookupText(13912)).ToString();
        }

        /// <summary>
        /// 更新序列号
        /// </summary>
        /// <param name="privateKey">序列号</param>
        public static void UpdateLicence(string privateKey)
        {
            // The license text is inserted into the looked-up statement with string.Format.
            NHDBHelper.ExecuteNonQuery(string.Format(LookupText(13976), privateKey));
        }

        /// <summary>
        /// 校验授权码中的硬件信息与本机硬件信息是否相符（MAC地址至少一半相同）
        /// </summary>
        public static bool CheckMACList(string activeCodeHardwareInfo, string localHardwareInfo)
        {
            // Both strings have the form "<hardware>-<mac>:<mac>:...", split at the last hyphen.
            // If a string has no hyphen, LastIndexOf returns -1 and Substring(0, -1) throws.
            int index1 = activeCodeHardwareInfo.LastIndexOf('-');
            int index2 = localHardwareInfo.LastIndexOf('-');

            string str11 = activeCodeHardwareInfo.Substring(0, index1);
            string str12 = activeCodeHardwareInfo.Substring(index1 + 1);

            string str21 = localHardwareInfo.Substring(0, index2);
            string str22 = localHardwareInfo.Substring(index2 + 1);

            string[] macsA = str12.Split(':');
            string[] macsB = str22.Split(':');

            int sumA = 0;
            bool isSameHardware = false;
            bool isSameMac = false;

            // The hardware part must match exactly; the MAC parts only need partial overlap.
            if (str11 == str21)
            {
                isSameHardware = true;
            }

            foreach (string macA in macsA)
            {
                foreach (string macB in macsB)
                {
                    // Every pair is compared, so a MAC repeated in either list counts once per
                    // match. For license MACs A:B:C:D and local MACs B:D:E, sumA is 2 and 2/4 =
                    // 0.5 passes.
                    if (macA == macB)
                    {
                        sumA++;
                    }
                }
            }

            if (sumA / Convert.ToDouble(macsA.Length) >= 0.5)
            {
                isSameMac = true;
            }
            // The non-short-circuit & evaluates both flags; a pass needs both the exact hardware
            // match and at least half of the license MACs.
            return isSameHardware & isSameMac;
        }

        /// <summary>
        /// 获取更新信息
        /// </summary>
        /// <returns></returns>
        public static string GetUpdateInfo()
        {
            SqlCeConnection updateSysCon = null;
            SqlCeDataReader sqlDataReader = null;
            string lastUpdateTime = "";

            try
            {
                // Opens its own SQL CE connection on DBHelper's connection string instead of going
                // through DBHelper's methods.
                updateSysCon = new SqlCeConnection(DBHelper.connectionString);
                SqlCeCommand updateSysCommand = updateSysCon.CreateCommand();
                updateSysCommand.CommandText = LookupText(14054);
                updateSysCon.Open();

                sqlDataReader = updateSysCommand.ExecuteReader();
                // Each row overwrites the value, so the first column of the last row wins; with no
                // rows the result is an empty string.
                while (sqlDataReader.Read())
                {
                    lastUpdateTime = sqlDataReader.GetString(0);
                }
            }
            catch (Exception)
            {
                // On any error today's date string is returned, in the same format SaveUpdateInfo
                // writes.
                lastUpdateTime = DateTime.Now.Date.ToString();
            }
            finally
            {
                // The reader is closed only while the connection is still open, and both are
                // closed here rather than through using blocks.
                if (updateSysCon != null && updateSysCon.State == ConnectionState.Open)
                {
                    if (sqlDataReader != null)
                    {
                        sqlDataReader.Close();
                    }
                    updateSysCon.Close();
                }
            }

            return lastUpdateTime;
        }

        /// <summary>
        /// 保存更新信息
        /// </summary>
        public static void SaveUpdateInfo()
        {
            // Stores today's date with DateTime.ToString, so its format follows the current
            // culture; GetUpdateInfo later reads this value back.
            DBHelper.ExecuteNonQuery(string.Format(LookupText(14124), DateTime.Now.Date.ToString()));
        }

        /// <summary>
        /// Resolves a numbered entry from Resources3.StringTable; the 'as string' cast yields null
        /// for an entry that is not a string.
        /// </summary>
        private static string LookupText(int id)
        {
            return Resources3.StringTable.Resolve(id) as string;
        }
    }
}
