using System.Windows.Forms;
using WinClient.AppCode;
using Common.VO;
using Data.VO;
using Common;
using Common.Attributes;

namespace WinClient.AppCode
{
    public class AppDialogControlBase : Form
    {
        public AppDialogControlBase(){ }
    }



}
