/*
 * Base class for form pages. It fixes the navigation flags and leaves page content, values,
 * background and next/back handling to subclasses. A page's identity comes from its parent chain,
 * and its completion tick comes from the field definitions the subclass returns from GetPage.
 */
using Common.Navigation;
using System.Collections.Generic;
using System.Linq;

namespace Common.Forms
{
    public abstract class APage : IPage
    {
        /// <summary>
        /// Joins the grandparent's NameMF, the parent's NameMF and Name with dots, dropping nulls,
        /// so a page whose parent has no parent gets "ParentName.PageName". Parent must be set
        /// before this is read, or it throws.
        /// </summary>
        public string ID => string.Join(".", new List<string>() { Parent.Parent?.NameMF, Parent.NameMF, Name }.Where(s => s != null));

        public abstract string GetPageBackground();

        public abstract string Name { get; }

        public virtual IPit Parent { get; protected set; }

        public ElementType GetElementType()
        {
            return ElementType.Page;
        }

        public abstract IReadOnlyList<FieldDefinition> GetPage();

        public abstract string GetUserValue(string field);

        public abstract IReadOnlyList<FieldUpdate> SetValue(string field, string value);

        public abstract bool Clicked { get; }

        public void EnableEdit()
        {
        }

        public abstract void SubWizardClick(string field);

        public bool NextAvailable => true;

        public bool BackAvailable => true;

        public bool EnableEditAvailable => false;

        public bool ZoomAvailable => true;

        public bool Enabled => true;

        /// <summary>
        /// True only when no field returned by GetPage carries validators; GetPage is called again
        /// on every read.
        /// </summary>
        public bool GreenTick => GetPage().All(fd => fd.Validators == null || fd.Validators.Length == 0);

        public abstract System.Collections.Generic.Dictionary<string, string> Next();

        public abstract void Back();
    }
}
