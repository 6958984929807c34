using DevExpress.XtraEditors;

namespace BaseForm
{
    /// <summary>
    /// 窗体基类
    /// </summary>
    public abstract class BaseFormClass : XtraForm
    {
        /// <summary>
        /// 程序集名称
        /// </summary>
        public abstract string SubAssemblyName { get; }
    }
}
