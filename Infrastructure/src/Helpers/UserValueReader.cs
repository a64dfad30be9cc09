/*
 * Both public overloads check the field type first, then hand their lookup to one private reader,
 * so a form and a page behave the same: either an unsupported type or a missing field gives null.
 */
using ApplicationLogic.Enums;
using Common;
using Common.Forms;
using Common.Wizards;
using System;
using FieldType = Common.Forms.FieldType;

namespace Infrastructure.Helpers;

internal static class UserValueReader
{
    public static string? Read(IQuestionForm form, string fieldName, FieldType dataType)
    {
        // Only the two Input100 combo field types carry a user value. Other types return null
        // without reading the form.
        if (!SupportsUserValue(dataType))
        {
            return null;
        }

        return Read(() => form.GetUserValue(fieldName));
    }

    public static string? Read(IPage page, string fieldName, FieldType dataType)
    {
        if (!SupportsUserValue(dataType))
        {
            return null;
        }

        // The lookup is passed as a lambda so the shared reader runs it inside its try block.
        return Read(() => page.GetUserValue(fieldName));
    }

    private static bool SupportsUserValue(FieldType dataType)
        => dataType is FieldType.Input100Combo or FieldType.Input100TypeCombo;

    private static string? Read(Func<string> read)
    {
        try
        {
            return read();
        }
        catch (FieldNotFoundException)
        {
            // Only a missing field becomes null; any other exception from the lookup still
            // propagates to the caller.
            return null;
        }
    }
}
