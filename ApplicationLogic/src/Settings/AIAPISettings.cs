/*
 * Holds one required URL setting, checked by data-annotation validation.
 */
using System.ComponentModel.DataAnnotations;

namespace ApplicationLogic.Settings;

public class AIAPISettings
{
    /// <summary>
    /// Validation fails when Url is null, empty or only whitespace.
    /// </summary>
    [Required (AllowEmptyStrings = false)]
    public string Url {get; init;}
}
