/*
 * Provides a settings panel with one hot-key text box, whose value the host reads and writes as an
 * XML string through Config. Setting Config parses the XML and copies its HotKey attribute into
 * the box. Reading Config builds a fresh Plugin element tagged Type "Wireframe" with the
 * upper-cased hot key.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Xml;
using DXCTPlugin;
namespace NullRenderUI
{

	public class UIControl : System.Windows.Forms.UserControl, IUIControl
	{
		private System.Windows.Forms.Label labelHotKey;
		private System.Windows.Forms.TextBox textBoxHotKey;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		
		public UIControl()
		{
			// This call is required by the Windows.Forms Designer.
			InitializeComponent();

		}

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}
		public string Config {
			get {
				return GetXmlConfig();
			}
			set {
				LoadXml(value);
			}
		}

		#region Xml Config Maintainance
		protected void LoadXml(string xml) {
			// Empty or malformed XML makes LoadXml throw, and the empty catch swallows it, leaving
			// the text box as it was.
			try {
				XmlDocument doc = new XmlDocument();
				// With no resolver, the parser does not fetch external resources such as DTDs.
				doc.XmlResolver = null;
				doc.LoadXml(xml);
				XmlElement elmt = doc.DocumentElement;
				if (elmt == null) {
					return;
				}
				// A root without a HotKey attribute clears the box.
				textBoxHotKey.Text = elmt.GetAttribute("HotKey");
			} catch (Exception ) {
			}
		}
		protected string GetXmlConfig() {
			XmlDocument doc = new XmlDocument();
			XmlElement elmt = doc.CreateElement("Plugin");
			elmt.SetAttribute("Type", "Wireframe");
			// The key is stored upper-cased, so "f9" is saved as "F9" and shows that way after a
			// reload.
			elmt.SetAttribute("HotKey", textBoxHotKey.Text.ToUpper());
			doc.AppendChild(elmt);
			return doc.InnerXml;
		}
		#endregion
		#region Component Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.labelHotKey = new System.Windows.Forms.Label();
			this.textBoxHotKey = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// labelHotKey
			// 
			this.labelHotKey.Location = new System.Drawing.Point(8, 8);
			this.labelHotKey.Name = "labelHotKey";
			this.labelHotKey.Size = new System.Drawing.Size(48, 23);
			this.labelHotKey.TabIndex = 0;
			this.labelHotKey.Text = "HotKey";
			// 
			// textBoxHotKey
			// 
			this.textBoxHotKey.Location = new System.Drawing.Point(64, 8);
			this.textBoxHotKey.Name = "textBoxHotKey";
			this.textBoxHotKey.Size = new System.Drawing.Size(48, 20);
			this.textBoxHotKey.TabIndex = 1;
			this.textBoxHotKey.Text = "";
			// 
			// UIControl
			// 
			this.Controls.AddRange(new System.Windows.Forms.Control[] {this.textBoxHotKey,
																		  this.labelHotKey});
			this.Name = "UIControl";
			this.Size = new System.Drawing.Size(224, 150);
			this.ResumeLayout(false);

		}
		#endregion
	}
}
