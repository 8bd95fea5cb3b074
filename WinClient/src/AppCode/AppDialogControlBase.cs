/*
 * An empty Form subclass that adds nothing beyond its parameterless constructor.
 */
using System.Windows.Forms;
using WinClient.AppCode;
using Common.VO;
using Data.VO;
using Common;

namespace WinClient.AppCode
{
    public class AppDialogControlBase : Form
    {
        public AppDialogControlBase(){ }
    }



}
