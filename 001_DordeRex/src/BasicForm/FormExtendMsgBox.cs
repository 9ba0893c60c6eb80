/*
 * A skinned dialog showing an icon, a title line and a read-only, scrollable message body. The
 * constructor gives the two buttons their DialogResult values, so either button closes a modal
 * ShowDialog with OK or Cancel. SetExtendMsgBox sets the title, icon and button captions, and
 * SetExtendMsgBoxContent sets the body text.
 */
using System.Drawing;
using System.Windows.Forms;

namespace DordeRex.BasicForm
{
    public partial class FormExtendMsgBox : CCWin.Skin_Metro
    {
        public FormExtendMsgBox()
        {
            InitializeComponent();
            sbtnOK.DialogResult = DialogResult.OK;
            sbtnCancel.DialogResult = DialogResult.Cancel;
            Text = "消息框";
           
        }

        public void SetExtendMsgBox(string title,MessageBoxIcon icon,string btnOKText="确定",string btnCancelText="取消")
        {
            Bitmap bitmap = null;
            // Aliases such as Hand, Asterisk and Exclamation share values with Error, Information
            // and Warning, so they land in the same cases.
            switch (icon)
            {
                case MessageBoxIcon.Error:
                    bitmap = SystemIcons.Error.ToBitmap();
                    break;
                case MessageBoxIcon.Information:
                    bitmap = SystemIcons.Information.ToBitmap();
                    break;
                case MessageBoxIcon.None:
                    bitmap = SystemIcons.Application.ToBitmap();
                    break;
                case MessageBoxIcon.Question:
                    bitmap = SystemIcons.Question.ToBitmap();
                    break;
                case MessageBoxIcon.Warning:
                    bitmap = SystemIcons.Warning.ToBitmap();
                    break;
            }
            lbltitle.Text = title;
            cskpic.Image = bitmap;
            sbtnOK.Text = btnOKText;
            sbtnCancel.Text = btnCancelText;

        }

        public  void SetExtendMsgBoxContent(string message)
        {
            cskcontent.ResetText();
            cskcontent.Text = message;
        }



    }
}
