/*
 * Moves between form pages by setting the parent's current model class to another entry of
 * _parent.Pages, and reports whether this page is the current one.
 */
using System.Collections.Generic;

namespace Model.Forms
{
    public partial class PIT_36_page_3 : Common.Forms.APage
    {
        public override Dictionary<string, string> Next()
        {
            // The index is fixed, so reordering Pages changes where Next leads.
            _parent._form.parent.SetCurrentModelClass(_parent.Pages[3]);
            return null;
        }

        public override void Back()
        {
            _parent._form.parent.SetCurrentModelClass(_parent.Pages[1]);
        }

        public override string Name
        {
            get
            {
                return "Strona nr 3";
            }
        }

        public override bool Clicked
        {
            get
            {
                // The object casts force a reference comparison, bypassing any overloaded equality
                // operator.
                return (object)this == (object)_parent._form.parent.GetCurrentModelClass();
            }
        }

    }
}
