/*
 * Gates use of the client on a per-machine activation. A machine code is built from the first
 * processor's ProcessorId plus the MAC addresses of Ethernet and wireless adapters, and the user
 * exports it through the link and then types in the activation code they receive. The code is
 * accepted only if it equals the dash-grouped MD5 of that machine code joined to today's local
 * date, so it is valid only on the day it was generated for. On success the machine code is
 * written to activation.config beside the executable, and CheckActivation later compares that file
 * with a freshly built machine code.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Management;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Text;
using System.Collections.Generic;

namespace CNAS_DBSync
{
    public partial class ActivationForm : Form
    {
        // 激活文件存储路径（与程序同目录）
        private const string ACTIVATION_FILE = "activation.config";
        /// <summary>
        /// Set to true only by a successful activation in this dialog; CheckActivation does not
        /// change it.
        /// </summary>
        public bool IsActivated { get; private set; }

        public ActivationForm()
        {
            InitializeComponent();
            this.IsActivated = false;
        }

        // 检查激活状态
        public bool CheckActivation()
        {
            // Any exception is swallowed and reported as not activated, including WMI or network
            // failures while building the machine code and file read errors.
            try
            {
                string filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ACTIVATION_FILE);
                if (File.Exists(filePath))
                {
                    string currentCode = GetMachineCode();
                    string savedCode = File.ReadAllText(filePath);
                    // Exact, case-sensitive comparison of the whole file text, so a newline or
                    // whitespace added to the file, or any change in the CPU ID or in the adapter
                    // list, makes this false.
                    return currentCode == savedCode;
                }
            }
            catch { }
            return false;
        }

        // 保存激活状态
        private void SaveActivation()
        {
            try
            {
                string filePath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ACTIVATION_FILE);
                // The machine code itself is stored, not the activation code, which is why
                // CheckActivation can verify without knowing the day of activation.
                File.WriteAllText(filePath, GetMachineCode());
            }
            catch (Exception ex)
            {
                // A failure here only warns; the click handler has already set IsActivated and
                // still closes with OK, so the current session runs but the next CheckActivation
                // returns false.
                MessageBox.Show("保存激活状态失败：" + ex.Message, "警告", 
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void btnActivate_Click(object sender, EventArgs e)
        {
            // Trim removes surrounding spaces and line breaks from the multiline box, so a pasted
            // code with a trailing newline still matches.
            string activationCode = txtActivationCode.Text.Trim();
            if (string.IsNullOrEmpty(activationCode))
            {
                MessageBox.Show("请输入激活码！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }

            try
            {
                // 验证激活码
                if (ValidateActivationCode(activationCode))
                {
                    // IsActivated is set before saving so a failed save does not block the current
                    // session; DialogResult OK then ends the modal dialog.
                    IsActivated = true;
                    SaveActivation();
                    this.DialogResult = DialogResult.OK;
                    this.Close();
                }
                else
                {
                    MessageBox.Show("激活码无效！", "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            catch (Exception ex)
            {
                // Exceptions from GetMachineCode, rewrapped with the CPU ID or MAC message, land
                // here.
                MessageBox.Show("激活失败：" + ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // 处理机器码下载链接点击事件
        private void lnkDownloadCode_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // The suggested name is the prefix followed by today's date as yyyyMMdd, with a .txt
            // extension.
            try
            {
                // 获取机器码
                string machineCode = GetMachineCode();
                
                // 创建保存文件对话框
                SaveFileDialog saveDialog = new SaveFileDialog
                {
                    FileName = string.Format("机器码_{0:yyyyMMdd}", DateTime.Now),
                    DefaultExt = ".txt",
                    Filter = "文本文件|*.txt"
                };

                // 显示保存对话框
                if (saveDialog.ShowDialog() == DialogResult.OK)
                {
                    // 保存机器码到文件
                    File.WriteAllText(saveDialog.FileName, machineCode);
                    // The file holds the bare machine code with no newline, the same string
                    // GenerateActivationCode hashes.
                    MessageBox.Show("机器码已成功保存！", "提示", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("获取机器码失败：" + ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        // 获取机器码
        private string GetMachineCode()
        {
            // Layout is the CPU ID, then "_" and each MAC in the order the adapters are listed: a
            // CPU ID P and MACs A and B give "P_A_B"; with no qualifying adapters it is just the
            // CPU ID.
            StringBuilder machineCode = new StringBuilder();
            
            // 获取CPU ID（主要）
            string cpuId = GetCPUId();
            machineCode.Append(cpuId);
            
            // 获取MAC地址（备用）
            List<string> macAddresses = GetMACAddresses();
            foreach (string mac in macAddresses)
            {
                machineCode.Append("_").Append(mac);
            }
            
            return machineCode.ToString();
        }

        // 获取CPU ID
        private string GetCPUId()
        {
            try
            {
                using (ManagementClass mc = new ManagementClass("Win32_Processor"))
                {
                    ManagementObjectCollection moc = mc.GetInstances();
                    foreach (ManagementObject mo in moc)
                    {
                        // Returns the ProcessorId of the first instance only; any further
                        // processors are ignored.
                        return mo.Properties["ProcessorId"].Value.ToString();
                    }
                }
            }
            catch (Exception ex)
            {
                // The original exception is replaced by a plain Exception carrying only its
                // message, which the callers show or swallow.
                throw new Exception("获取CPU ID失败: " + ex.Message);
            }
            // Reached only when WMI returns no processor instances, in which case the machine code
            // starts with an empty string.
            return string.Empty;
        }

        // 获取MAC地址
        private List<string> GetMACAddresses()
        {
            List<string> macAddresses = new List<string>();
            try
            {
                NetworkInterface[] nics = NetworkInterface.GetAllNetworkInterfaces();
                foreach (NetworkInterface nic in nics)
                {
                    // Only Ethernet and 802.11 adapters count; their operational status is not
                    // checked, so disconnected adapters are included too.
                    if (nic.NetworkInterfaceType == NetworkInterfaceType.Ethernet ||
                        nic.NetworkInterfaceType == NetworkInterfaceType.Wireless80211)
                    {
                        // PhysicalAddress.ToString gives uppercase hex digits with no separators.
                        string mac = nic.GetPhysicalAddress().ToString();
                        if (!string.IsNullOrEmpty(mac))
                        {
                            macAddresses.Add(mac);
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                throw new Exception("获取MAC地址失败: " + ex.Message);
            }
            return macAddresses;
        }

        // 验证激活码
        private bool ValidateActivationCode(string activationCode)
        {
            string machineCode = GetMachineCode();
            string expectedCode = GenerateActivationCode(machineCode);
            // The entered code must match exactly, including uppercase hex and dashes.
            return expectedCode == activationCode;
        }

        // 根据机器码和当天日期生成激活码
        private string GenerateActivationCode(string machineCode)
        {
            using (var md5 = MD5.Create())
            {
               // The local date is appended as yyyyMMdd, so the expected code changes at local
               // midnight and a code made for one day fails on any other.
               string temp = machineCode + DateTime.Now.ToString("yyyyMMdd");
                byte[] bytes = Encoding.UTF8.GetBytes(temp);
                byte[] hash = md5.ComputeHash(bytes);
                
                StringBuilder sb = new StringBuilder();
                for (int i = 0; i < hash.Length; i++)
                {
                    sb.Append(hash[i].ToString("X2"));
                    // Adds a dash after every fourth byte except the last; MD5 yields 16 bytes, so
                    // the result is four groups of eight hex digits,
                    // XXXXXXXX-XXXXXXXX-XXXXXXXX-XXXXXXXX, 35 characters.
                    if ((i + 1) % 4 == 0 && i != hash.Length - 1)
                    {
                        sb.Append("-");
                    }
                }
                return sb.ToString();
            }
        }
    }
}
