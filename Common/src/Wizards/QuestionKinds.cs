namespace Common.Wizards
{
    // How the question wizards mark the kind of a question page; QuestionDefinition keeps the
    // value (Layout). Members are the ones the wizards name.

    /// <summary>Layout of a question and its answers.</summary>
    public enum QuestionType : byte
    {
        None, Standard, Answers, CHECKBOX, KCheckBox, KRadioButton, KTextBox, Data, FullPanel, Panel,
        Group, GroupVertical, Section, SingleChoiceList, MultipleMany, SubWizard, Zero, Three
    }

    /// <summary>Which advance-payment periods a question shows, and whether it copies or computes them.</summary>
    public enum QuestionStyle : byte
    {
        Wszystkie, MiesięczneKopiuj, MiesięczneSamoobliczenie, KwartalneKopiuj, KwartalneSamoobliczenie, AlertWarning, AlertDanger
    }

    /// <summary>A question shown as a table of combo boxes.</summary>
    public enum ViewType : byte
    {
        Normal, COMBO_TABLE
    }

    /// <summary>Kind of the advance-payment question of a sub-wizard.</summary>
    public enum QuestionFormType : byte
    {
        PytanieZaliczki, ZaliczkiZeWskazaniemPIT
    }

    /// <summary>Whether a question page of a sub-wizard ends with Next.</summary>
    public enum QuestionDefinitionType
    {
        Normal, SubWizardWithoutNext
    }

    /// <summary>Which field rule of a form lays out a question's answers.</summary>
    public enum Rule : byte
    {
        NoRule, P37_Line38To49_Column3, PITO_InneWydatki
    }
}
