/*
 * Third page of PIT_DS, which has no fields: GetPage is empty, and every field lookup, write or
 * sub-wizard click throws FieldNotFoundException. Back returns to Pages[1].
 */
using Common;
using Common.Forms;

namespace Model.Forms;

public class PIT_DS_page_3 : APage
{
    private readonly PIT_DS _parent;

    public PIT_DS_page_3(PIT_DS parent)
    {
        Parent = _parent = parent;
    }

    public override string GetPageBackground() => "PIT-DS_str3.gif";

    public override IReadOnlyList<FieldDefinition> GetPage() =>
    [
    ];

    public override string GetUserValue(string field) => throw new FieldNotFoundException(field, this);

    public override IReadOnlyList<FieldUpdate> SetValue(string field, string value)
    {
        throw new FieldNotFoundException(field, this);
    }

    public override void SubWizardClick(string field)
    {
        throw new FieldNotFoundException(field, this);
    }

    /// <summary>
    /// Instead of selecting another page as page 2 does, Next passes the parent PIT_DS to the
    /// form's own Next and returns null.
    /// </summary>
    public override Dictionary<string, string>? Next()
    {
        _parent._form.Next(_parent);
        return null;
    }

    public override void Back()
    {
        _parent._form.parent.SetCurrentModelClass(_parent.Pages[1]);
    }

    public override string Name => "Strona nr 3";

    public override bool Clicked => this == _parent._form.parent.GetCurrentModelClass();
}
