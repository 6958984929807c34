// Stand-in for DevExpress's XtraForm (DevExpress.XtraEditors), which no package registry here
// serves. It is a plain Form with only the members this program calls: IconOptions.Icon sets the
// window's icon, and LookAndFeel keeps its skin settings, which are not drawn.
using System.Drawing;
using System.Windows.Forms;

namespace DevExpress.XtraEditors
{
    public class XtraForm : Form
    {
        public XtraForm()
        {
            IconOptions = new FormIconOptions(this);
            LookAndFeel = new FormLookAndFeel();
        }

        public FormIconOptions IconOptions { get; }

        public FormLookAndFeel LookAndFeel { get; }

        public class FormIconOptions
        {
            private readonly Form form;

            public FormIconOptions(Form form)
            {
                this.form = form;
            }

            public Icon Icon
            {
                get { return form.Icon; }
                set { form.Icon = value; }
            }
        }

        public class FormLookAndFeel
        {
            public string SkinName { get; set; }

            public bool UseDefaultLookAndFeel { get; set; }
        }
    }
}
