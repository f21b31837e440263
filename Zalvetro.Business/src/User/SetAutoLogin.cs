/*
 * Reads and rewrites the two flag lines at the top of setinformation.dat in the program's base
 * directory. SetAutoInfo keeps any lines after the first two, such as the saved account and
 * password, and CheckIfAuto reads the same file back.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Zalvetro.Business.User
{
    /// <summary>
    /// 自动登录的设置：登录窗体写的setinformation.dat，第1行rember=0/1，第2行auto=0/1，第3行账号，第4行加密的密码
    /// </summary>
    public class SetAutoLogin
    {
        private string fullpath = AppDomain.CurrentDomain.BaseDirectory + "setinformation.dat";//文件路径

        /// <summary>
        /// 设置自动登录
        /// </summary>
        /// <param name="flag">1 开启（同时记住密码，与登录窗体一致），2 关闭</param>
        public void SetAutoInfo(int flag)
        {
            List<string> lines = new List<string>();
            if (File.Exists(fullpath))
            {
                lines.AddRange(File.ReadAllLines(fullpath));
            }
            // A missing or empty file becomes "rember=0" then "auto=0" before the flag is applied,
            // so lines[0] and lines[1] always exist.
            while (lines.Count < 2)
            {
                lines.Add(lines.Count == 0 ? "rember=0" : "auto=0");
            }
            if (flag == 1)
            {
                lines[0] = "rember=1";
                lines[1] = "auto=1";
            }
            else
            {
                // Any flag other than 1 switches auto off and leaves the remember line unchanged.
                lines[1] = "auto=0";
            }
            File.WriteAllLines(fullpath, lines.ToArray());
        }

        /// <summary>
        /// 是否已设置自动登录（与登录窗体的判断相同：记住了账号密码且auto=1）
        /// </summary>
        public bool CheckIfAuto()
        {
            if (!File.Exists(fullpath))
            {
                return false;
            }
            string[] lines = File.ReadAllLines(fullpath);
            // With fewer than four lines there is no saved account, so this is false even when
            // both flags are set.
            return lines.Length >= 4 && lines[0] == "rember=1" && lines[1] == "auto=1";
        }
    }
}
