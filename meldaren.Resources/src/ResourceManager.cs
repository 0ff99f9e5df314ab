using System;
using System.Resources;
using System.Xml;
using System.Windows.Forms;
using System.Reflection;
using System.Drawing;
using System.Globalization;

namespace meldaren.Resources
{
	/// <summary>
	/// Summary description for ResourceManager.
	/// </summary>
	public class ResourceManager : System.Resources.ResourceManager
	{
		protected XmlDocument languages;
		#region constructors
		/// <summary>
		/// The XML file is located from the assembly that calls this constructor, not from
		/// resourceSource.
		/// </summary>
		public ResourceManager(Type resourceSource) : base(resourceSource)
		{
			// get the calling assembly
			Assembly a = Assembly.GetCallingAssembly();
			// found the assembly location and built the xml filename
			string baseFileName = a.Location.Substring(0, a.Location.LastIndexOf('.'));
			baseFileName += ".xml";
			// open the xml file
			languages = new XmlDocument();
			try
			{
				languages.Load(baseFileName);
			}
			catch
			{
				// A null document means no XML is in use. Every reader checks for it and falls
				// back to the compiled resources or does nothing.
				languages = null;
			}
		}

		/// <summary>
		/// This constructor never loads the XML, so every lookup falls back to the compiled
		/// resources.
		/// </summary>
		public ResourceManager(string baseName, Assembly assembly) : base(baseName, assembly)
		{
		}

		public ResourceManager(string baseName, Assembly assembly, Type usingResourceSet) : base(baseName, assembly, usingResourceSet)
		{
		}
		#endregion
		#region List items

		/// <summary>
		/// Gives back an array of the objects that are present in the language files
		/// </summary>
		/// <param name="culture">Language to be used</param>
		/// <returns></returns>
		public string[] GetObjectNamesFromCulture(string culture)
		{
			if(languages == null)
				return null;

			try
			{
				// A missing "languages" root or culture element throws a null reference here, and
				// the catch returns null. An empty culture element gives an empty array.
				XmlNode node = languages["languages"][culture];
				string[] names = new string[node.ChildNodes.Count];
				int i=0;
				foreach(XmlNode child in node.ChildNodes)
				{
					names[i++] = child.Name;
				}

				return names;
			}
			catch
			{
				return null;
			}
		}

		/// <summary>
		/// Gives back an array of the objects that are present in the language file, for the current culture
		/// </summary>
		/// <returns></returns>
		public string[] GetObjectNames()
		{
			return GetObjectNamesFromCulture(System.Globalization.CultureInfo.CurrentCulture.Name);
		}

		#endregion
		#region Set properties for form
		/// <summary>
		/// Returns the FieldInfo of a variable of a form
		/// </summary>
		/// <param name="form">Form to look for the variable</param>
		/// <param name="name">Name of the variable</param>
		/// <returns>FieldInfo of the variable</returns>
		protected FieldInfo GetVariableFromForm(Form form, string name)
		{
			Type type = form.GetType();
			// Only non-public instance fields declared on the form's own class are found. Public
			// fields and fields inherited from a base form return null and are skipped.
			return type.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly);
		}

		/// <summary>
		/// Sets the properties of the Form and its objects
		/// </summary>
		/// <param name="form">The form to be set</param>
		public void SetPropertiesFromResources(Form form)
		{
			SetPropertiesFromResources(form, System.Globalization.CultureInfo.CurrentCulture.Name);
		}

		/// <summary>
		/// Sets the properties of the Form and its objects
		/// </summary>
		/// <param name="form">The form to be set</param>
		/// <param name="culture">The culture to use for the properties</param>
		public void SetPropertiesFromResources(Form form, string culture)
		{
			if(languages == null)
				return;

			try
			{
				// read in the xml of the current culture
				XmlNode node = languages["languages"][culture];
				if(node == null)
					return;

				// loop through all entries of the xml file for this culture
				foreach(XmlNode child in node.ChildNodes)
				{
					// split the object/property part of the xml into a string array
					string[] objectpart = child.Name.Split('.');

					// if there is only one entry, it is a normal option
					if(objectpart.Length == 1)
					{
						// get variable of the form
						FieldInfo field = GetVariableFromForm(form, objectpart[0]);

						// check whether the variable really exists in the form
						if(field != null)
						{
							// A plain name sets the form field directly to the element text. A
							// field of any type other than string throws, and the outer catch then
							// silently stops all remaining entries.
							field.SetValue(form, child.InnerText);
						}
					}
					else
					{
						// check whether the xml refers to a property of the form
						if(objectpart[0] == this.BaseName)
						{
							// get variable of the form
							FieldInfo field = GetVariableFromForm(form, objectpart[1]);

							// check whether the variable really exists in the form
							if(field != null)
							{
								// get object of the form
								object obj = field.GetValue(form);

								// set all properties of the current node
								// loop through all properties of this object
								foreach(XmlNode prop in child.ChildNodes)
								{
									// get property of the control
									PropertyInfo pi = obj.GetType().GetProperty(prop.Name);
									// check property of control
									if(pi == null)
									{
										// "Tooltip" is not a control property. It is applied
										// through the form's own "ballonToolTip" field instead,
										// and the control must be a Control for the cast to
										// succeed.
										if(prop.Name == "Tooltip")
										{
											// get the balloon tooltip object in the form
											field = GetVariableFromForm(form, "ballonToolTip");
											ToolTipLibrary.BallonToolTip ballonToolTip = field == null ? null : (ToolTipLibrary.BallonToolTip)field.GetValue(form);
											// check whether there really is a balloon tooltip control
											if(ballonToolTip != null)
												ballonToolTip.SetToolTip((Control)obj, GetOwnString(String.Format("{0}.{1}", objectpart[1], prop.Name), culture));
										}
									}
									else
									{
										// get the set method of the property
										MethodInfo miset = pi.GetSetMethod();
										if(miset != null)
										{
											// set the correct member
											miset.Invoke(obj, new object[1] {GetObject(String.Format("{0}.{1}", objectpart[1], prop.Name), culture)});
										}
									}
								}
							}
						}
					}
				}
			}
			catch
			{

			}
		}

		#endregion
		#region Set Properties for controls

		/// <summary>
		/// Sets the properties of the controls
		/// </summary>
		/// <param name="controls">The control collection of the form</param>
		/// <param name="toolTip">The tooltip of the form</param>
		public void SetPropertiesFromResources(Control.ControlCollection controls, ToolTipLibrary.BallonToolTip toolTip)
		{
			SetPropertiesFromResources(controls, toolTip, System.Globalization.CultureInfo.CurrentCulture.Name);
		}

		/// <summary>
		/// Gives the control from a control collection
		/// </summary>
		/// <param name="controls">The control to search in</param>
		/// <param name="name">Name of the control to be found</param>
		/// <returns></returns>
		protected Control GetControlFromCollection(Control.ControlCollection controls, string name)
		{
			// Only the direct children of the collection are searched. Controls nested inside
			// containers are not found, and the first name match wins.
			foreach(Control control in controls)
			{
				if(control.Name == name)
					return control;
			}

			return null;
		}

		/// <summary>
		/// Sets the properties of the controls
		/// </summary>
		/// <param name="controls">The control collection of the form</param>
		/// <param name="toolTip">The tooltip of the form</param>
		/// <param name="culture">The culture to use for the properties</param>
		public void SetPropertiesFromResources(Control.ControlCollection controls, ToolTipLibrary.BallonToolTip toolTip, string culture)
		{
			if(languages == null)
				return;

			try
			{
				// read in the xml of the current culture
				XmlElement node = languages["languages"][culture];
				if(node == null)
					return;

				// loop through all entries of the xml file for this culture
				foreach(XmlNode child in node.ChildNodes)
				{
					// split the object/property part of the xml into a string array
					string[] objectpart = child.Name.Split('.');

					// check whether the xml refers to a property of a control of this form
					if(objectpart.Length != 1)
					{
						// Single-part entries are ignored here because they target form fields,
						// which only the Form overload handles.
						if(objectpart[0] == this.BaseName)
						{
							// get the control with this name
							Control control = GetControlFromCollection(controls, objectpart[1]);

							// check whether the control really exists in the form
							if(control != null)
							{
								// set all properties of the current node
								// loop through all properties of this control
								foreach(XmlNode prop in child.ChildNodes)
								{
									// get property of the control
									PropertyInfo pi = control.GetType().GetProperty(prop.Name);
									// check property of control
									if(pi == null)
									{
										// check whether there are tooltips to set
										if(prop.Name == "Tooltip" && toolTip != null)
											toolTip.SetToolTip(control, GetOwnString(String.Format("{0}.{1}", objectpart[1], prop.Name), culture));
									}
									else
									{
										// get the set method of the property
										MethodInfo miset = pi.GetSetMethod();
										if(miset != null)
										{
											// set the correct member
											miset.Invoke(control, new object[1] {GetObject(String.Format("{0}.{1}", objectpart[1], prop.Name), culture)});
										}
									}
								}
							}
						}
					}
				}
			}
			catch
			{

			}
		}

		#endregion

		#region Overriden functions

		/// <summary>
		/// Private function to get the own xml resources
		/// </summary>
		/// <param name="name"></param>
		/// <param name="culture"></param>
		/// <returns></returns>
		private string GetOwnString(string name, string culture)
		{
			if(languages == null)
				return "";

			XmlElement cultureElement = languages["languages"][culture];

			string[] parts = name.Split('.');

			switch(parts.Length)
			{
				case 0:
				case 1:
					// A single-part name reads a direct child of the culture element. InnerXml
					// keeps any markup inside it as text.
					return cultureElement[name].InnerXml;
				case 2:
					// A two-part name "button1.Text" is looked up as the element
					// "<BaseName>.button1" and then its child "Text". A missing element throws,
					// and GetString turns that into the compiled fallback.
					return cultureElement[String.Format("{0}.{1}", this.BaseName, parts[0])][parts[1]].InnerText;
			}

			return "";
		}

		/// <summary>
		/// Gives back the own or the actual ResourceManager
		/// </summary>
		/// <param name="name">The name of the resource</param>
		/// <param name="culture">The culture to use for retrieving the string</param>
		/// <returns>String for the object</returns>
		public string GetString(string name, string culture)
		{
			try
			{
				// Any failure in the XML lookup, such as an absent culture or entry, and an empty
				// result, as when no XML is loaded, drops to the base lookup. That lookup uses the
				// current UI culture, not the culture passed in.
				string result = GetOwnString(name, culture);
				if(result.Length != 0)
					return result;
			}
			catch
			{

			}

			return base.GetString(name);
		}

		/// <summary>
		/// Gives back the own or the standard ResourceManager
		/// </summary>
		/// <param name="name">The name of the resource</param>
		/// <returns>String for the object</returns>
		public override string GetString(string name)
		{
			return this.GetString(name, System.Globalization.CultureInfo.CurrentCulture.Name);
		}

		/// <summary>
		/// Sets the string to the own or the standard ResourceManager.
		/// If the resource is not found, no value is set to the reference
		/// </summary>
		/// <param name="name">Name of the resource</param>
		/// <param name="s">Variable to set</param>
		public void SetString(string name, ref string s)
		{
			try
			{
				string result = GetOwnString(name, System.Globalization.CultureInfo.CurrentCulture.Name);
				// An empty XML text falls back to the compiled string. On an exception s keeps its
				// previous value.
				if(result.Length == 0)
					s = base.GetString(name);
				else
					s = result;
			}
			catch
			{

			}
		}

		/// <summary>
		/// Gives back the own or the actual ResourceManager
		/// </summary>
		/// <param name="name"></param>
		/// <param name="culture"></param>
		/// <returns></returns>
		private object GetObject(string name, string culture)
		{
			// The compiled resource must exist, because its type decides how the XML text is
			// converted. When it is missing, null is returned without consulting the XML.
			object o = base.GetObject(name);
			if(o == null)
				return null;

			Type t = o.GetType();

			// Only Point, Size and string values can be overridden from the XML. Every other type
			// always comes from the compiled resources.
			if((t != typeof(Point)) && (t != typeof(Size)) && (t != typeof(string)))
				return base.GetObject(name);

			string result;

			try
			{
				result = GetString(name, culture);
				// An empty XML entry counts as missing and falls back to the compiled value.
				if(result.Length == 0)
					return base.GetObject(name);
			}
			catch
			{
				return base.GetObject(name);
			}

			if(t == typeof(string))
			{
				return result;
			}
			else if(t == typeof(Point))
			{
				Point p = new Point(0,0);
				// The text is expected in the "{X=10, Y=20}" form. Splitting on '=', '}' and ','
				// gives "{X", "10", " Y", "20", "", so items 1 and 3 hold the numbers. Any other
				// layout throws and is not caught here.
				string[] parts = result.Split('=', '}', ',');
				p.X = System.Convert.ToInt32(parts[1]);
				p.Y = System.Convert.ToInt32(parts[3]);
				
				return p;
			}
			else if(t == typeof(Size))
			{
				Size s = new Size(0,0);
				// This uses the same layout as Point. "{Width=300, Height=200}" gives Width 300
				// and Height 200.
				string[] parts = result.Split('=', '}', ',');
				s.Width = System.Convert.ToInt32(parts[1]);
				s.Height = System.Convert.ToInt32(parts[3]);
				
				return s;
			}

			return o;
		}

		/// <summary>
		/// Gives back the own or the actual ResourceManager
		/// </summary>
		/// <param name="name">The name of the resource</param>
		/// <returns>Object for the resource</returns>
		public override object GetObject(string name)
		{
			return this.GetObject(name, System.Globalization.CultureInfo.CurrentCulture.Name);
		}
		#endregion

		#region Misc functions
		/// <summary>
		/// Output the different values of the sub list to the debug output in the Output Panel
		/// </summary>
		/// <param name="element">The element to go through</param>
		private void OutputDebugChilds(XmlElement element)
		{
			// This writes only the names of the direct children, one line each, to the trace
			// output.
			foreach(XmlNode node in element)
			{
				System.Diagnostics.Trace.WriteLine(node.Name);
			}
		}
		#endregion
	}
}
