using System;
using System.Reflection;
using System.Windows;
using System.Windows.Controls;

namespace Quavanor.RightNow.Cti.UI
{
    /// <summary>
    /// Interaction logic for AboutBox.xaml
    /// </summary>
    public partial class AboutBox : Window
    {
        /// <summary>
        /// Fills the labels from this assembly's own attributes, so the dialog always shows
        /// whatever the add-in assembly declares rather than the calling host.
        /// </summary>
        public AboutBox()
        {
            this.InitializeComponent();

            // grab a reference to our current assembly
            Assembly assemRef = Assembly.GetExecutingAssembly();

            // we will need the following assembly attributes
            AssemblyTitleAttribute titleAttrib =
            (AssemblyTitleAttribute)assemRef.GetCustomAttributes(typeof(AssemblyTitleAttribute), false)[0];
            // Each lookup indexes [0] with no check, so a missing attribute throws
            // IndexOutOfRangeException and the dialog is never built.
            AssemblyProductAttribute productAttrib =
            (AssemblyProductAttribute)assemRef.GetCustomAttributes(typeof(AssemblyProductAttribute), false)[0];
            AssemblyCopyrightAttribute copyrightAttrib =
            (AssemblyCopyrightAttribute)assemRef.GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false)[0];
            AssemblyCompanyAttribute companyAttrib =
            (AssemblyCompanyAttribute)assemRef.GetCustomAttributes(typeof(AssemblyCompanyAttribute), false)[0];
            AssemblyDescriptionAttribute descriptionAttrib =
                (AssemblyDescriptionAttribute)assemRef.GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false)[0];

            // and the version # of our exe
            Version version = assemRef.GetName().Version;

            // set the FORM title
            this.Title = String.Format("About {0}", titleAttrib.Title);

            // finally, create our form display using the embedded attributes.
            lblTitle.Content = titleAttrib.Title;
            lblProductName.Content = productAttrib.Product;
            lblVersion.Content = String.Format("Version {0}", version.ToString());
            lblCopyright.Content = copyrightAttrib.Copyright.ToString();
            lblCompanyName.Content = companyAttrib.Company;
            // Description is a wrapping TextBlock in the star-sized row, so long text grows there
            // instead of pushing the OK button down.
            Description.Text = descriptionAttrib.Description;
        }


    }
}
