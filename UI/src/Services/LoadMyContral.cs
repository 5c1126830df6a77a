/*
 * Swaps a host's content: clears its children, docks the given user control to fill and adds it,
 * leaving that control as the sole child.
 */
using System.Windows.Forms;

namespace UI.Services
{
    class LoadMyContral
    {
        /// <summary>
        /// 封装载体用户控制面板通用方法
        /// </summary>
        /// <param name="mainContainer">所使用的载体控件</param>
        /// <param name="uc">载体控件的用户控制面板</param>
        public static void LoadWindow(Control mainContainer,UserControl uc)
        {
            //清除面板上的所有已有控件
            mainContainer.Controls.Clear();
            //填充载体控件面板
            uc.Dock = DockStyle.Fill;
            //加载用户控制面板到装载控件
            mainContainer.Controls.Add(uc);
        }
    }
}
