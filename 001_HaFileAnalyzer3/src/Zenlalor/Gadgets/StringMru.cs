/*
 * Keeps a fixed-size most-recently-used list of strings, stored under a key in the current user's
 * registry with one value per slot named by its index ("0", "1", ...). The constructor loads the
 * slots. AddCandidate places an item at the front, and UpdateRegistry and UpdateComboBox copy the
 * list out. Changes stay in memory until UpdateRegistry is called.
 */
using System.Windows.Forms;
using Microsoft.Win32;

namespace Zenlalor.Gadgets
{
    // 「最近使ったファイルリスト」です。
    public class StringMru
    {
        private int m_iNumMru;      // MRUの要素数
        private string m_sRegKeyName;       // レジストリのキー名
        private string[] m_asCandidates;     // MRUの内容

        public StringMru(string sRegKeyName, int iNumMru)
        {
            // パラメータを保存
            m_sRegKeyName = sRegKeyName;
            m_iNumMru = iNumMru;

            // リザルトを確保
            m_asCandidates = new string[m_iNumMru];

            // レジストリから値を読む
            RegistryKey key = Registry.CurrentUser.OpenSubKey(m_sRegKeyName);
            // If the key does not exist, every slot stays null; within an existing key, missing
            // values read as empty strings.
            if (key != null)
            {
                for (int i = 0; i < m_iNumMru; i++)
                {
                    string s = i.ToString();
                    m_asCandidates[i] = (string)key.GetValue(s, "");
                }
            }
        }

        // 文字列を追加する
        public void AddCandidate(string sItem)
        {
            int i, j;
            string[] asNewSelection = new string[m_iNumMru];

            // 重複要素を削除する
            i = 0;
            // j starts at 1 because slot 0 is kept for the new item, so older entries shift down
            // and any past the capacity are dropped. With capacity 3 and list A,B,C, adding B
            // gives B,A,C and adding D gives D,A,B.
            j = 1;
            for (; i < m_iNumMru; i++)
            {
                if (m_asCandidates[i] != sItem)
                {
                    if (j < m_iNumMru)
                    {
                        asNewSelection[j] = m_asCandidates[i];
                    }
                    j++;
                }
            }

            // 追加する
            asNewSelection[0] = sItem;
            m_asCandidates = asNewSelection;
        }

        // レジストリをアップデートする
        public void UpdateRegistry()
        {
            RegistryKey key = Registry.CurrentUser.CreateSubKey(m_sRegKeyName);
            if (key != null)
            {
                for (int i = 0; i < m_iNumMru; i++)
                {
                    string s = i.ToString();
                    key.SetValue(s, m_asCandidates[i] != null ? m_asCandidates[i] : "");
                }
            }
        }

        // コンボボックスをアップデートする
        public void UpdateComboBox(ComboBox cbo)
        {
            // 一度クリアして
            cbo.Items.Clear();

            // 登録されたリストを追加して行く
            for (int i = 0; i < m_iNumMru; i++)
            {
                if ((m_asCandidates[i] != null) && (m_asCandidates[i].Length > 0))
                {
                    cbo.Items.Add(m_asCandidates[i]);
                }
            }

            // 一番上のエントリーを表示
            cbo.Text = m_asCandidates[0];
        }

        // 文字列に変換
        public static implicit operator string(StringMru sm)
        {
            if (sm.m_asCandidates[0] == null) return "";
            return sm.m_asCandidates[0];
        }
    }
}
