/*
 * Builds error messages that say where a named field or XML element was missing, appends ".dll" to
 * a LibraryName, and holds a tax office record that cannot be changed after construction. Each
 * exception constructor formats its message from the object passed in, such as a page and its
 * parent form, a question form and its wizard, a customizable element's type, or an XmlReader's
 * current line and column.
 */
using System;
using Common.Forms;

namespace Common
{
    public class FieldNotFoundException : Exception
    {
        public FieldNotFoundException(string message) : base(message) {}
        public FieldNotFoundException(string message, Exception ex) : base(message, ex) {}
        /// <summary>
        /// The message reads page.Parent.FormName and page.Name, e.g. "Field \"X\" not found on
        /// page \"Form.Page\"". A null page or Parent throws NullReferenceException while the
        /// message is built, before this exception exists.
        /// </summary>
        public FieldNotFoundException(string field, IPage page) : base($"Field \"{field}\" not found on page \"{page.Parent.FormName}.{page.Name}\"") {}
        public FieldNotFoundException(string field, Wizards.IQuestionForm questionForm) : base($"Field \"{field}\" not found on questionform \"{questionForm.WizardName}.{questionForm.Name}\"") {}
        public FieldNotFoundException(string field, Navigation.ICustomizableElement element) : base($"Field \"{field}\" not found in \"{element.GetElementType()}\"") {}
        /// <summary>
        /// The reader is cast to IXmlLineInfo to report the position as line:column. A reader that
        /// does not implement that interface makes the cast throw InvalidCastException.
        /// </summary>
        public FieldNotFoundException(System.Xml.XmlReader reader) : base(
            $"XmlElement \"{reader.Name}\" not found at {((System.Xml.IXmlLineInfo) reader).LineNumber}:{((System.Xml.IXmlLineInfo) reader).LinePosition}") {}
        public FieldNotFoundException(System.Xml.XmlReader reader, IPit pit) : base(
            $"XmlElement \"{reader.Name}\" not found at {((System.Xml.IXmlLineInfo) reader).LineNumber}:{((System.Xml.IXmlLineInfo) reader).LinePosition} on pit \"{pit.FormName}\"") {}
        public FieldNotFoundException(System.Xml.XmlReader reader, Wizards.IWizard wizard) : base(
            $"XmlElement \"{reader.Name}\" not found at {((System.Xml.IXmlLineInfo) reader).LineNumber}:{((System.Xml.IXmlLineInfo) reader).LinePosition} on wizard \"{wizard.Name}\"") {}
        public FieldNotFoundException(System.Xml.XmlReader reader, ControlObject controlObject) : base(
            $"XmlElement \"{reader.Name}\" not found at {((System.Xml.IXmlLineInfo) reader).LineNumber}:{((System.Xml.IXmlLineInfo) reader).LinePosition} on ControlObject \"{controlObject.Name}\"") {}
    }

    public static class LibraryNameExtensions
    {
        /// <summary>
        /// String concatenation uses the value's ToString text, so a value whose text is "Foo"
        /// gives "Foo.dll".
        /// </summary>
        public static string ToDllName(this LibraryName libraryName) => libraryName + ".dll";
    }

    public class TaxOfficeStruct
    {
        /// <summary>
        /// One shared instance with all three inputs empty, so ShortName is empty too.
        /// </summary>
        public static TaxOfficeStruct Empty { get; } = new TaxOfficeStruct(string.Empty, string.Empty, string.Empty);
        public string ID { get; }
        public string Name { get; }
        public string ShortName { get; }
        public string Declination { get; }

        public TaxOfficeStruct(string id, string name, string declination)
        {
            ID = id;
            Name = name;
            // ShortName is derived once, at construction. The case-sensitive Replace turns "URZĄD
            // SKARBOWY W X" into "US W X". A null name throws here.
            ShortName = Name.Replace("URZĄD SKARBOWY", "US");
            Declination = declination;
        }

        /// <summary>
        /// Returns the full Name, not ShortName.
        /// </summary>
        public override string ToString()
        {
            return Name;
        }
    }
}
