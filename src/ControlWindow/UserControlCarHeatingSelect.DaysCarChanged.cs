/*
 * Declares a delegate type and an EventArgs subclass whose single bool field tells a handler
 * whether some check box is checked.
 */
using System;
using System.Drawing.Drawing2D;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Xml.XPath;
using Microsoft.Win32;
namespace ControlWindow{
    public partial class UserControlCarHeatingSelect : System.Windows.Forms.UserControl{
    	public delegate void DaysCarChangedDelegate(DaysCarStatusChangedArgs Args);
    }
    public class DaysCarStatusChangedArgs : System.EventArgs
	{
        public bool SomeCheckBoxChecked;
	}
}
