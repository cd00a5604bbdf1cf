/*
 * An empty class; ZnPublibClbss keeps one shared static instance of it.
 */
using System.Windows.Forms;
using Microsoft.Win32;
using System.Management; 
using ZnCommon.ZnClass;

namespace ZnCommon.SoftInfo
{
    public class ZnHardwareInfo
    {

    }
}
