using System.Drawing;
using System.Windows.Forms;

namespace ColorPicker
{
    /// <summary>
    /// 屏幕信息
    /// </summary>
    public static class WinInfo
    {
        /// <summary>
        /// 获取鼠标的屏幕坐标。Read through Cursor.Position, since a user32 P/Invoke does not load
        /// under Mono.
        /// </summary>
        public static void GetCursorPos(ref Point point)
        {
            point = Cursor.Position;
        }
    }
}
