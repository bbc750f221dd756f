/*
 * Keeps a fixed-size, newest-first list of strings for one registry key under HKEY_CURRENT_USER:
 * the constructor loads it, AddCandidate moves or inserts an item at the front, UpdateComboBox
 * shows it, and UpdateRegistry writes it back. Changes stay in memory until UpdateRegistry is
 * called.
 */
using System.Windows.Forms;
using Microsoft.Win32;

namespace Zenlalor.Gadgets
{
    /// <summary>
    /// アプリケーションのレジストリからMRU(使用頻度順字列)を読み込むためのクラスです。
    /// </summary>
    public class StringMru
    {
        private int m_iNumMru;	//MRUの個数
        private string m_sRegKeyName;
        /// <summary>
        /// Slot 0 is the newest entry; slots can be null when nothing was loaded.
        /// </summary>
        private string[] m_asCandidates;

        /// <summary>
        /// アプリケーションを立ち上げたときにレジストリからMRUを読み出します。
        /// </summary>
        /// <param name="sRegKeyName"></param>
        /// <param name="iNumMru"></param>
        public StringMru(string sRegKeyName, int iNumMru)
        {
            m_sRegKeyName = sRegKeyName;
            m_iNumMru = iNumMru;

            m_asCandidates = new string[m_iNumMru];

            // When the key does not exist every slot stays null; otherwise the values named "0",
            // "1" and so on are read, and a missing name gives an empty string.
            RegistryKey rk = Registry.CurrentUser.OpenSubKey(m_sRegKeyName);
            if (rk != null)
            {
                for (int i = 0; i < m_iNumMru; i++)
                {
                    string s = i.ToString();
                    m_asCandidates[i] = (string)rk.GetValue(s, "");
                }
            }
        }

        /// <summary>
        /// MRUリストに新しい文字列(要素)を加えます。
        /// </summary>
        /// <param name="sItem"></param>
        public void AddCandidate(string sItem)
        {
            string[] asWork = new string[m_iNumMru];

            int j, k;
            // k is the next free slot after 0 and entries equal to the new item are skipped, so
            // adding B to [A,B,C] gives [B,A,C], while adding D gives [D,A,B] and C drops off
            // because k has reached the size.
            for (j = 0, k = 1; j < m_iNumMru; j++)
            {
                //同名の候補のときは、追加しない。
                if (m_asCandidates[j] != sItem)
                {
                    if (k < m_iNumMru) asWork[k] = m_asCandidates[j];
                    k++;
                }
            }
            asWork[0] = sItem;

            m_asCandidates = asWork;
        }

        /// <summary>
        /// 現在のMRUの内容でレジストリを更新します。
        /// </summary>
        public void UpdateRegistry()
        {
            RegistryKey rk = Registry.CurrentUser.CreateSubKey(m_sRegKeyName);
            if (rk != null)
            {
                for (int i = 0; i < m_iNumMru; i++)
                {
                    string s = i.ToString();
                    // Null slots are written as empty strings, so a later load reads them back as
                    // empty.
                    rk.SetValue(s, m_asCandidates[i] != null ? m_asCandidates[i] : "");
                }
            }
        }

        /// <summary>
        /// 現在のMRUリストでコンボボックスを更新します。
        /// </summary>
        /// <param name="cbo"></param>
        public void UpdateComboBox(ComboBox cbo)
        {
            cbo.Items.Clear();
            for (int i = 0; i < m_iNumMru; i++)
            {
                // Null and empty slots are left out of the items, but the box text is still set
                // from slot 0.
                if (m_asCandidates[i] != null && m_asCandidates[i].Length > 0)
                {
                    cbo.Items.Add(m_asCandidates[i]);
                }
            }
            cbo.Text = m_asCandidates[0];
        }

        /// <summary>
        /// 最新のアクセスした文字列を返します。
        /// StringMru型から自動的にstring型に変換可能にします。
        /// </summary>
        /// <param name="sm"></param>
        /// <returns></returns>
        public static implicit operator string(StringMru sm)
        {
            if (sm.m_asCandidates[0] == null) return "";
            return sm.m_asCandidates[0];
        }
    }
}
