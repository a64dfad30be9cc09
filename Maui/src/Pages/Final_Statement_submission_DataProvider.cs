/*
 * Plain settable classes form a tree: the provider holds the taxpayer number, the submission with
 * its array of account entries, several text fields and an end date. Every reference is nullable,
 * so binding paths must tolerate missing branches.
 */
namespace Maui.Pages;

/* The sample return data the test page (TestDevPage) binds to: a final statement with the
   taxpayer's number and name, the bank accounts for the refund and the notes shown with it. */
public class Final_Statement_submission_DataProvider
{
    public Tax_number_Type_1? Tax_number { get; set; }
    public string? Template_statement_form_title { get; set; }
    public Statement_submission_4? Statement_submission_2 { get; set; }
    public string? Final_statement_note { get; set; }
    public string? Final_statement_info { get; set; }
    public string? Incorrect_statement_warning { get; set; }
    public string? Incorrec_statement_obligation_info { get; set; }
    /// <summary>
    /// DateOnly is a value type, so an unset date holds its default value rather than null.
    /// </summary>
    public DateOnly Submission_end_date { get; set; }
}

public class Tax_number_Type_1
{
    public Tax_number_Type_12? Tax_number_P { get; set; }
}

public class Tax_number_Type_12
{
    public string? NIP { get; set; }
    public Name_full? Name_full { get; set; }
    public string? Birth_date { get; set; }
}

public class Name_full
{
    public PositionName_full? PositionName_full { get; set; }
}

public class PositionName_full
{
    public string? Surname { get; set; }
    public string? First_name { get; set; }
}

public class Statement_submission_4
{
    /// <summary>
    /// May be null or empty. Each entry pairs a category with a bank country code and an account
    /// number.
    /// </summary>
    public KateogoryBankAccount_Countries[]? KateogoryBankAccount_Coutries { get; set; }
}

public class KateogoryBankAccount_Countries
{
    /// <summary>
    /// Left unset, the category is Account, the enum's first member with value zero.
    /// </summary>
    public CategoryKods Category { get; set; }
    public string? Bank_country_code { get; set; }
    public string? Bank_account_number { get; set; }
}

public enum CategoryKods
{
    Account,
    Card
}
