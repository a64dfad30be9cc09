/*
 * Shows and edits fields 166_1, 166_2, 167 and 168 of the fifth PIT-37 page, reading and writing
 * them through the parent PIT_37 form model. The wizard host asks GetPage for the layout with
 * current values and validation results, sends each user edit through SetValue, and uses Next,
 * Back and SubWizardClick to move between pages or open a sub-wizard.
 */
using Common;
using Common.Forms;
using Common.Wizards;
using System.Collections.Generic;
using System.Globalization;

namespace Model.Forms;

public class PIT_37_page_5 : APage
{
    private readonly PIT_37 _parent;

    public PIT_37_page_5(PIT_37 parent)
    {
        Parent = _parent = parent;
    }

    public override string GetPageBackground() => "PIT-37_str5.gif";
    public override IReadOnlyList<FieldDefinition> GetPage()
    {
        return
        [
            new(PIT_37._field_p_166_1, _parent.P_166_1.ToString()),
            new(PIT_37._field_p_166_2, _parent.P_166_2.ToString()),
            new(PIT_37._field_p_167, _parent.P_167, _parent.P_167_Validate()),
            new(PIT_37._field_p_168, _parent.P_168, _parent.P_168_Validate()),
        ];
    }
    public override string GetUserValue(string field)
    {
        // Reads the parent's underscore-prefixed fields directly rather than the P_ properties
        // used by GetPage and SetValue; an unknown field name throws FieldNotFoundException.
        return field switch
        {
            "166_1" => _parent._p_166_1.ToString(),
            "166_2" => _parent._p_166_2.ToString(),
            "167" => _parent._p_167,
            "168" => _parent._p_168,
            _ => throw new FieldNotFoundException(field, this),
        };
    }
    public override IReadOnlyList<FieldUpdate> SetValue(string field, string value)
    {
        // Input is upper-cased with Polish culture rules and trimmed first. bool.Parse accepts
        // TRUE or FALSE in any case, but any other text for 166_1 or 166_2 throws FormatException
        // before anything is assigned or the cache is cleared.
        value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
        switch (field)
        {
            case "166_1": _parent.P_166_1 = bool.Parse(value); break;
            case "166_2": _parent.P_166_2 = bool.Parse(value); break;
            case "167": _parent.P_167 = value; break;
            case "168": _parent.P_168 = value; break;
            default: throw new FieldNotFoundException(field, this);
        }
        // The form cache is cleared after the write, and all four fields are returned rather than
        // only the edited one, so dependent values and validation messages on this page are
        // refreshed together.
        _parent._form.ClearCache();
        return
        [
            new FieldUpdate("166_1", _parent.P_166_1.ToString()),
            new FieldUpdate("166_2", _parent.P_166_2.ToString()),
            new FieldUpdate("167", _parent.P_167, _parent.P_167_Validate()),
            new FieldUpdate("168", _parent.P_168, _parent.P_168_Validate()),
        ];
    }
    public override void SubWizardClick(string field)
    {
        ISubWizard subWizard = field switch
        {
            "167" or "168" => new SubWizards.TaxPayerSubWizard(_parent, Rodzaj.Melsarel, _parent._form.parent.wizard),
            _ => throw new FieldNotFoundException(field, this)
        };
        _parent._form.parent.SetCurrentSubWizardClass(subWizard);
    }
    public override Dictionary<string, string>? Next()
    {
        _parent._form.Next(_parent);
        return null;
    }
    public override void Back()
    {
        // Pages is indexed from zero, so index 3 is the fourth page in the list.
        _parent._form.parent.SetCurrentModelClass(_parent.Pages[3]);
    }

    public override string Name => "Strona nr 5";
    public override bool Clicked => this == _parent._form.parent.GetCurrentModelClass();
}
