using System;

namespace ColorPicker.Controls
{
    /// <summary>
    /// 颜色改变事件参数，由用户用鼠标选色时引发
    /// </summary>
    public class ColorChangedEventArgs : EventArgs
    {
    }
}
