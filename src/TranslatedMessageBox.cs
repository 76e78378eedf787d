/*
 * Wraps `MessageBox.Show` so that text and caption pass through `Utils.translate` first. The form
 * class itself carries no controls, and the static overloads do the work.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ModHelper_2._0
{
    public class TranslatedMessageBox : Form
    {
        private IContainer components;

        // Methods
        public TranslatedMessageBox()
        {
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            base.AutoScaleMode = AutoScaleMode.Font;
            this.Text = "TranslatedMessageBox";
        }

        public static void Show(string text)
        {
            MessageBox.Show(Utils.translate(text));
        }

        public static void Show(string text, string caption)
        {
            MessageBox.Show(Utils.translate(text), Utils.translate(caption));
        }

        public static DialogResult Show(string text, string caption, MessageBoxButtons buttons)
        {
            return MessageBox.Show(Utils.translate(text), Utils.translate(caption), buttons);
        }

        /// <summary>
        /// The placeholder is replaced after translation, so the lookup key keeps "CM0000". For
        /// example, a translation "X CM0000 Y" with value "7" shows "X 7 Y".
        /// </summary>
        public static DialogResult ShowWithPlaceholder(string text, string caption, MessageBoxButtons buttons, string value)
        {
            return MessageBox.Show(Utils.translate(text).Replace("CM0000", value), Utils.translate(caption), buttons);
        }

        /// <summary>
        /// Same replacement of every "CM0000" as above, but with no caption and only an OK button.
        /// </summary>
        public static DialogResult ShowWithPlaceholder(string text, string value)
        {
            return MessageBox.Show(Utils.translate(text).Replace("CM0000", value));
        }
    }
}
