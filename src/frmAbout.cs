using System;
using System.Reflection;
using System.Windows.Forms;
using System.Threading;

namespace AutoLab
{
	/// <summary>
	/// Finestra informativa circa il prodotto (compilata dall'IDE). Se creata con
	/// asSplash = true, si comporta da splash-screen.
	/// </summary>
	internal partial class frmAbout : Form
	{
		private bool assplash;
		
		/// <summary>
		/// With asSplash = true, the form closes by itself after it is shown; otherwise a click
		/// closes it.
		/// </summary>
		public frmAbout(bool asSplash = false)
		{
			//
			// The InitializeComponent() call is required for Windows Forms designer support.
			//
			InitializeComponent();
			
			this.assplash = asSplash;
		}
		
		#region Assembly Attribute Accessors

		public string AssemblyTitle
		{
			get
			{
				// Get all Title attributes on this assembly
				object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyTitleAttribute), false);
				// If there is at least one Title attribute
				if (attributes.Length > 0) {
					// Select the first one
					AssemblyTitleAttribute titleAttribute = (AssemblyTitleAttribute)attributes[0];
					// If it is not an empty string, return it
					if (titleAttribute.Title != "")
						return titleAttribute.Title;
				}
				// If there was no Title attribute, or if the Title attribute was the empty string, return the .exe name
				return System.IO.Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().CodeBase);
			}
		}
		
		public string AssemblyVersion
		{
			get
			{
				return Assembly.GetExecutingAssembly().GetName().Version.ToString();
			}
		}
		
		public string AssemblyDescription
		{
			get
			{
				// Get all Description attributes on this assembly
				object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyDescriptionAttribute), false);
				// If there aren't any Description attributes, return an empty string
				if (attributes.Length == 0)
					return "";
				// If there is a Description attribute, return its value
				return ((AssemblyDescriptionAttribute)attributes[0]).Description;
			}
		}
		
		public string AssemblyProduct
		{
			get
			{
				// Get all Product attributes on this assembly
				object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyProductAttribute), false);
				// If there aren't any Product attributes, return an empty string
				if (attributes.Length == 0)
					return "";
				// If there is a Product attribute, return its value
				return ((AssemblyProductAttribute)attributes[0]).Product;
			}
		}
		
		public string AssemblyCopyright
		{
			get
			{
				// Get all Copyright attributes on this assembly
				object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCopyrightAttribute), false);
				// If there aren't any Copyright attributes, return an empty string
				if (attributes.Length == 0)
					return "";
				// If there is a Copyright attribute, return its value
				return ((AssemblyCopyrightAttribute)attributes[0]).Copyright;
			}
		}
		
		public string AssemblyCompany
		{
			get
			{
				// Get all Company attributes on this assembly
				object[] attributes = Assembly.GetExecutingAssembly().GetCustomAttributes(typeof(AssemblyCompanyAttribute), false);
				// If there aren't any Company attributes, return an empty string
				if (attributes.Length == 0)
					return "";
				// If there is a Company attribute, return its value
				return ((AssemblyCompanyAttribute)attributes[0]).Company;
			}
		}
		#endregion
		
		void frmAbout_Click(object sender, EventArgs e)
		{
			this.Close();
		}
		
		void frmAbout_Load(object sender, EventArgs e)
		{
			if (assplash)
			{
				// The splash form is centred on the screen and the thanks label is hidden, so only
				// the background image shows.
				this.StartPosition = FormStartPosition.CenterScreen;
				lblTnx.Visible = false;
			}
		}
		
		void frmAbout_Shown(object sender, EventArgs e)
		{
			if (assplash)
			{
				// DoEvents lets the form paint before the UI thread is blocked for 2 seconds; no input
				// is processed during the wait.
				Application.DoEvents();
				Thread.Sleep(2000);
				this.Close();
			}
		}
	}
}
