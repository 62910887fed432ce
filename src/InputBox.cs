/*
 * Wraps a modal prompt dialog in one static call: the caller passes a prompt and a default text
 * and gets back what was typed, masked on screen by the password character.
 */
using System;
using System.Windows.Forms;

namespace 商品管理软件
{
    /// <summary>
    /// 输入对话框
    /// </summary>
    public partial class InputBox : Form
    {
        public InputBox()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示输入对话框, 返回输入的文字, 取消时返回空字符串
        /// </summary>
        public static string ShowInputBox(string prompt, string defaultText)
        {
            using (InputBox box = new InputBox())
            {
                box.lblPrompt1.Text = prompt;
                box.tbxInput1.Text = defaultText;
                // Cancel, Escape or closing the window all yield an empty string, so the caller
                // cannot tell an empty entry confirmed with OK from a cancel.
                return box.ShowDialog() == DialogResult.OK ? box.tbxInput1.Text : string.Empty;
            }
        }
    }
}
