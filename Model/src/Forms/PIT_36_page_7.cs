/*
 * Backs page 7 of the PIT_36 form, a page of 113 fields numbered 301 to 413. The amounts and the
 * typed text for these fields live on the shared PIT_36 parent, not on the page. GetPage, and the
 * list that SetValue returns, both read those parent values back, format each one by a per-field
 * FieldType, and pair it with the field's Validate result. SetValue normalizes the typed text,
 * parses it into the field's NullableDecimal, and stores the text beside it. It then clears the
 * form cache and only after that rebuilds the list, so this order must be kept. SubWizardClick
 * gives a monthly helper wrappers over parent fields, while Next and Back switch the current page
 * by fixed indexes in the parent's Pages list.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using Common;
using Common.Forms;
using Common.Wizards;
using Model.WizardsWizard;

namespace Model.Forms;

/// <summary>
/// Klasa strony 7 - PIT-36.
/// </summary>
public class PIT_36_page_7 : APage
{
    /// <summary>
    /// The reference is set once in the constructor and never replaced, so every method on this
    /// page works on the same form instance.
    /// </summary>
    readonly PIT_36 _parent;

    /// <summary>
    /// Konstruktor klasy PIT_36_page_7.
    /// Ustawia klase rodzica.
    /// </summary>
    /// <param name="parent">Klasa PIT rodzic.</param>
	public PIT_36_page_7(PIT_36 parent)
	{
        // The page keeps the parent under its concrete PIT_36 type for field access. It also sets
        // the base Parent, which is typed only as the base class.
        _parent = parent;
        // The base Parent must point to the same object as _parent, so that shared page logic and
        // this class act on one form.
        Parent = parent;
    }

    /// <summary>
    /// Funkcja zwraca nazwe pliku tla strony formularza.
    /// </summary>
    /// <returns>Nazwa pliku tla.</returns>
    public override string GetPageBackground()
    {
        // This file name must match a background image shipped with the form. The name is not
        // checked here.
        return "PIT-36_str7.gif";
    }

    /// <summary>
    /// Funkcja zwraca liste pol formularza.
    /// </summary>
    /// <returns>Lista pol formularza.</returns>
    public override IReadOnlyList<FieldDefinition> GetPage() => new List<FieldDefinition>(113)
    {
        new (PIT_36._field_p_301, _parent.P_301.ToString(FieldType.Currency), _parent.P_301_Validate()),
        new (PIT_36._field_p_302, _parent.P_302.ToString(FieldType.Currency), _parent.P_302_Validate()),
        new (PIT_36._field_p_303, _parent.P_303.ToString(FieldType.Currency), _parent.P_303_Validate()),
        new (PIT_36._field_p_304, _parent.P_304.ToString(FieldType.Currency), _parent.P_304_Validate()),
        new (PIT_36._field_p_305, _parent.P_305.ToString(FieldType.Currency), _parent.P_305_Validate()),
        new (PIT_36._field_p_306, _parent.P_306.ToString(FieldType.Integer), _parent.P_306_Validate()),
        new (PIT_36._field_p_307, _parent.P_307.ToString(FieldType.Currency), _parent.P_307_Validate()),
        new (PIT_36._field_p_308, _parent.P_308.ToString(FieldType.Currency), _parent.P_308_Validate()),
        new (PIT_36._field_p_309, _parent.P_309.ToString(FieldType.Currency), _parent.P_309_Validate()),
        new (PIT_36._field_p_310, _parent.P_310.ToString(FieldType.Percent), _parent.P_310_Validate()),
        new (PIT_36._field_p_311, _parent.P_311.ToString(FieldType.Percent), _parent.P_311_Validate()),
        new (PIT_36._field_p_312, _parent.P_312.ToString(FieldType.Percent), _parent.P_312_Validate()),
        new (PIT_36._field_p_313, _parent.P_313.ToString(FieldType.Percent), _parent.P_313_Validate()),
        new (PIT_36._field_p_314, _parent.P_314.ToString(FieldType.Percent), _parent.P_314_Validate()),
        new (PIT_36._field_p_315, _parent.P_315.ToString(FieldType.Percent), _parent.P_315_Validate()),
        new (PIT_36._field_p_316, _parent.P_316.ToString(FieldType.Percent), _parent.P_316_Validate()),
        new (PIT_36._field_p_317, _parent.P_317.ToString(FieldType.Percent), _parent.P_317_Validate()),
        new (PIT_36._field_p_318, _parent.P_318.ToString(FieldType.Percent), _parent.P_318_Validate()),
        new (PIT_36._field_p_319, _parent.P_319.ToString(FieldType.Percent), _parent.P_319_Validate()),
        new (PIT_36._field_p_320, _parent.P_320.ToString(FieldType.Percent), _parent.P_320_Validate()),
        new (PIT_36._field_p_321, _parent.P_321.ToString(FieldType.Percent), _parent.P_321_Validate()),
        new (PIT_36._field_p_322, _parent.P_322.ToString(FieldType.Percent), _parent.P_322_Validate()),
        new (PIT_36._field_p_323, _parent.P_323.ToString(FieldType.Percent), _parent.P_323_Validate()),
        new (PIT_36._field_p_324, _parent.P_324.ToString(FieldType.Percent), _parent.P_324_Validate()),
        new (PIT_36._field_p_325, _parent.P_325.ToString(FieldType.Percent), _parent.P_325_Validate()),
        new (PIT_36._field_p_326, _parent.P_326.ToString(FieldType.Percent), _parent.P_326_Validate()),
        new (PIT_36._field_p_327, _parent.P_327.ToString(FieldType.Percent), _parent.P_327_Validate()),
        new (PIT_36._field_p_328, _parent.P_328.ToString(FieldType.Percent), _parent.P_328_Validate()),
        new (PIT_36._field_p_329, _parent.P_329.ToString(FieldType.Percent), _parent.P_329_Validate()),
        new (PIT_36._field_p_330, _parent.P_330.ToString(FieldType.Percent), _parent.P_330_Validate()),
        new (PIT_36._field_p_331, _parent.P_331.ToString(FieldType.Percent), _parent.P_331_Validate()),
        new (PIT_36._field_p_332, _parent.P_332.ToString(FieldType.Percent), _parent.P_332_Validate()),
        new (PIT_36._field_p_333, _parent.P_333.ToString(FieldType.Percent), _parent.P_333_Validate()),
        new (PIT_36._field_p_334, _parent.P_334.ToString(FieldType.Percent), _parent.P_334_Validate()),
        new (PIT_36._field_p_335, _parent.P_335.ToString(FieldType.Percent), _parent.P_335_Validate()),
        new (PIT_36._field_p_336, _parent.P_336.ToString(FieldType.Percent), _parent.P_336_Validate()),
        new (PIT_36._field_p_337, _parent.P_337.ToString(FieldType.Percent), _parent.P_337_Validate()),
        new (PIT_36._field_p_338, _parent.P_338.ToString(FieldType.Percent), _parent.P_338_Validate()),
        new (PIT_36._field_p_339, _parent.P_339.ToString(FieldType.Percent), _parent.P_339_Validate()),
        new (PIT_36._field_p_340, _parent.P_340.ToString(FieldType.Percent), _parent.P_340_Validate()),
        new (PIT_36._field_p_341, _parent.P_341.ToString(FieldType.Percent), _parent.P_341_Validate()),
        new (PIT_36._field_p_342, _parent.P_342.ToString(FieldType.Percent), _parent.P_342_Validate()),
        new (PIT_36._field_p_343, _parent.P_343.ToString(FieldType.Percent), _parent.P_343_Validate()),
        new (PIT_36._field_p_344, _parent.P_344.ToString(FieldType.Percent), _parent.P_344_Validate()),
        new (PIT_36._field_p_345, _parent.P_345.ToString(FieldType.Percent), _parent.P_345_Validate()),
        new (PIT_36._field_p_346, _parent.P_346.ToString(FieldType.Percent), _parent.P_346_Validate()),
        new (PIT_36._field_p_347, _parent.P_347.ToString(FieldType.Percent), _parent.P_347_Validate()),
        new (PIT_36._field_p_348, _parent.P_348.ToString(FieldType.Percent), _parent.P_348_Validate()),
        new (PIT_36._field_p_349, _parent.P_349.ToString(FieldType.Percent), _parent.P_349_Validate()),
        new (PIT_36._field_p_350, _parent.P_350.ToString(FieldType.Percent), _parent.P_350_Validate()),
        new (PIT_36._field_p_351, _parent.P_351.ToString(FieldType.Percent), _parent.P_351_Validate()),
        new (PIT_36._field_p_352, _parent.P_352.ToString(FieldType.Percent), _parent.P_352_Validate()),
        new (PIT_36._field_p_353, _parent.P_353.ToString(FieldType.Percent), _parent.P_353_Validate()),
        new (PIT_36._field_p_354, _parent.P_354.ToString(FieldType.Percent), _parent.P_354_Validate()),
        new (PIT_36._field_p_355, _parent.P_355.ToString(FieldType.Percent), _parent.P_355_Validate()),
        new (PIT_36._field_p_356, _parent.P_356.ToString(FieldType.Percent), _parent.P_356_Validate()),
        new (PIT_36._field_p_357, _parent.P_357.ToString(FieldType.Percent), _parent.P_357_Validate()),
        new (PIT_36._field_p_358, _parent.P_358.ToString(FieldType.Percent), _parent.P_358_Validate()),
        new (PIT_36._field_p_359, _parent.P_359.ToString(FieldType.Percent), _parent.P_359_Validate()),
        new (PIT_36._field_p_360, _parent.P_360.ToString(FieldType.Percent), _parent.P_360_Validate()),
        new (PIT_36._field_p_361, _parent.P_361.ToString(FieldType.Percent), _parent.P_361_Validate()),
        new (PIT_36._field_p_362, _parent.P_362.ToString(FieldType.Percent), _parent.P_362_Validate()),
        new (PIT_36._field_p_363, _parent.P_363.ToString(FieldType.Percent), _parent.P_363_Validate()),
        new (PIT_36._field_p_364, _parent.P_364.ToString(FieldType.Percent), _parent.P_364_Validate()),
        new (PIT_36._field_p_365, _parent.P_365.ToString(FieldType.Percent), _parent.P_365_Validate()),
        new (PIT_36._field_p_366, _parent.P_366.ToString(FieldType.Percent), _parent.P_366_Validate()),
        new (PIT_36._field_p_367, _parent.P_367.ToString(FieldType.Percent), _parent.P_367_Validate()),
        new (PIT_36._field_p_368, _parent.P_368.ToString(FieldType.Percent), _parent.P_368_Validate()),
        new (PIT_36._field_p_369, _parent.P_369.ToString(FieldType.Percent), _parent.P_369_Validate()),
        new (PIT_36._field_p_370, _parent.P_370.ToString(FieldType.Percent), _parent.P_370_Validate()),
        new (PIT_36._field_p_371, _parent.P_371.ToString(FieldType.Percent), _parent.P_371_Validate()),
        new (PIT_36._field_p_372, _parent.P_372.ToString(FieldType.Percent), _parent.P_372_Validate()),
        new (PIT_36._field_p_373, _parent.P_373.ToString(FieldType.Percent), _parent.P_373_Validate()),
        new (PIT_36._field_p_374, _parent.P_374.ToString(FieldType.Percent), _parent.P_374_Validate()),
        new (PIT_36._field_p_375, _parent.P_375.ToString(FieldType.Percent), _parent.P_375_Validate()),
        new (PIT_36._field_p_376, _parent.P_376.ToString(FieldType.Percent), _parent.P_376_Validate()),
        new (PIT_36._field_p_377, _parent.P_377.ToString(FieldType.Percent), _parent.P_377_Validate()),
        new (PIT_36._field_p_378, _parent.P_378.ToString(FieldType.Percent), _parent.P_378_Validate()),
        new (PIT_36._field_p_379, _parent.P_379.ToString(FieldType.Percent), _parent.P_379_Validate()),
        new (PIT_36._field_p_380, _parent.P_380.ToString(FieldType.Percent), _parent.P_380_Validate()),
        new (PIT_36._field_p_381, _parent.P_381.ToString(FieldType.Percent), _parent.P_381_Validate()),
        new (PIT_36._field_p_382, _parent.P_382.ToString(FieldType.Percent), _parent.P_382_Validate()),
        new (PIT_36._field_p_383, _parent.P_383.ToString(FieldType.Percent), _parent.P_383_Validate()),
        new (PIT_36._field_p_384, _parent.P_384.ToString(FieldType.Percent), _parent.P_384_Validate()),
        new (PIT_36._field_p_385, _parent.P_385.ToString(FieldType.Percent), _parent.P_385_Validate()),
        new (PIT_36._field_p_386, _parent.P_386.ToString(FieldType.Percent), _parent.P_386_Validate()),
        new (PIT_36._field_p_387, _parent.P_387.ToString(FieldType.Percent), _parent.P_387_Validate()),
        new (PIT_36._field_p_388, _parent.P_388.ToString(FieldType.Percent), _parent.P_388_Validate()),
        new (PIT_36._field_p_389, _parent.P_389.ToString(FieldType.Percent), _parent.P_389_Validate()),
        new (PIT_36._field_p_390, _parent.P_390.ToString(FieldType.Percent), _parent.P_390_Validate()),
        new (PIT_36._field_p_391, _parent.P_391.ToString(FieldType.Percent), _parent.P_391_Validate()),
        new (PIT_36._field_p_392, _parent.P_392.ToString(FieldType.Percent), _parent.P_392_Validate()),
        new (PIT_36._field_p_393, _parent.P_393.ToString(FieldType.Percent), _parent.P_393_Validate()),
        new (PIT_36._field_p_394, _parent.P_394.ToString(FieldType.Percent), _parent.P_394_Validate()),
        new (PIT_36._field_p_395, _parent.P_395.ToString(FieldType.Percent), _parent.P_395_Validate()),
        new (PIT_36._field_p_396, _parent.P_396.ToString(FieldType.Percent), _parent.P_396_Validate()),
        new (PIT_36._field_p_397, _parent.P_397.ToString(FieldType.Percent), _parent.P_397_Validate()),
        new (PIT_36._field_p_398, _parent.P_398.ToString(FieldType.Percent), _parent.P_398_Validate()),
        new (PIT_36._field_p_399, _parent.P_399.ToString(FieldType.Percent), _parent.P_399_Validate()),
        new (PIT_36._field_p_400, _parent.P_400.ToString(FieldType.Percent), _parent.P_400_Validate()),
        new (PIT_36._field_p_401, _parent.P_401.ToString(FieldType.Percent), _parent.P_401_Validate()),
        new (PIT_36._field_p_402, _parent.P_402.ToString(FieldType.Percent), _parent.P_402_Validate()),
        new (PIT_36._field_p_403, _parent.P_403.ToString(FieldType.Percent), _parent.P_403_Validate()),
        new (PIT_36._field_p_404, _parent.P_404.ToString(FieldType.Percent), _parent.P_404_Validate()),
        new (PIT_36._field_p_405, _parent.P_405.ToString(FieldType.Percent), _parent.P_405_Validate()),
        new (PIT_36._field_p_406, _parent.P_406.ToString(FieldType.Percent), _parent.P_406_Validate()),
        new (PIT_36._field_p_407, _parent.P_407.ToString(FieldType.Percent), _parent.P_407_Validate()),
        new (PIT_36._field_p_408, _parent.P_408.ToString(FieldType.Percent), _parent.P_408_Validate()),
        new (PIT_36._field_p_409, _parent.P_409.ToString(FieldType.Percent), _parent.P_409_Validate()),
        new (PIT_36._field_p_410, _parent.P_410.ToString(FieldType.Percent), _parent.P_410_Validate()),
        new (PIT_36._field_p_411, _parent.P_411.ToString(FieldType.Percent), _parent.P_411_Validate()),
        new (PIT_36._field_p_412, _parent.P_412.ToString(FieldType.Percent), _parent.P_412_Validate()),
        new (PIT_36._field_p_413, _parent.P_413.ToString(FieldType.Percent), _parent.P_413_Validate()),
    };
    
    /// <summary>
    /// Funkcja zwraca wartosc pola BEZPOSREDNIO WPISANA przez uzytkownika.
    /// </summary>
    /// <param name="field">Numer pola.</param>
    /// <returns>Wartosc pola wpisana przez uzytkownika.</returns>
    public override string GetUserValue(string field) => field switch
    {
        "301" => _parent._p_301_user,
        "302" => _parent._p_302_user,
        "303" => _parent._p_303_user,
        "304" => _parent._p_304_user,
        "305" => _parent._p_305_user,
        "306" => _parent._p_306_user,
        "307" => _parent._p_307_user,
        "308" => _parent._p_308_user,
        "309" => _parent._p_309_user,
        "310" => _parent._p_310_user,
        "311" => _parent._p_311_user,
        "312" => _parent._p_312_user,
        "313" => _parent._p_313_user,
        "314" => _parent._p_314_user,
        "315" => _parent._p_315_user,
        "316" => _parent._p_316_user,
        "317" => _parent._p_317_user,
        "318" => _parent._p_318_user,
        "319" => _parent._p_319_user,
        "320" => _parent._p_320_user,
        "321" => _parent._p_321_user,
        "322" => _parent._p_322_user,
        "323" => _parent._p_323_user,
        "324" => _parent._p_324_user,
        "325" => _parent._p_325_user,
        "326" => _parent._p_326_user,
        "327" => _parent._p_327_user,
        "328" => _parent._p_328_user,
        "329" => _parent._p_329_user,
        "330" => _parent._p_330_user,
        "331" => _parent._p_331_user,
        "332" => _parent._p_332_user,
        "333" => _parent._p_333_user,
        "334" => _parent._p_334_user,
        "335" => _parent._p_335_user,
        "336" => _parent._p_336_user,
        "337" => _parent._p_337_user,
        "338" => _parent._p_338_user,
        "339" => _parent._p_339_user,
        "340" => _parent._p_340_user,
        "341" => _parent._p_341_user,
        "342" => _parent._p_342_user,
        "343" => _parent._p_343_user,
        "344" => _parent._p_344_user,
        "345" => _parent._p_345_user,
        "346" => _parent._p_346_user,
        "347" => _parent._p_347_user,
        "348" => _parent._p_348_user,
        "349" => _parent._p_349_user,
        "350" => _parent._p_350_user,
        "351" => _parent._p_351_user,
        "352" => _parent._p_352_user,
        "353" => _parent._p_353_user,
        "354" => _parent._p_354_user,
        "355" => _parent._p_355_user,
        "356" => _parent._p_356_user,
        "357" => _parent._p_357_user,
        "358" => _parent._p_358_user,
        "359" => _parent._p_359_user,
        "360" => _parent._p_360_user,
        "361" => _parent._p_361_user,
        "362" => _parent._p_362_user,
        "363" => _parent._p_363_user,
        "364" => _parent._p_364_user,
        "365" => _parent._p_365_user,
        "366" => _parent._p_366_user,
        "367" => _parent._p_367_user,
        "368" => _parent._p_368_user,
        "369" => _parent._p_369_user,
        "370" => _parent._p_370_user,
        "371" => _parent._p_371_user,
        "372" => _parent._p_372_user,
        "373" => _parent._p_373_user,
        "374" => _parent._p_374_user,
        "375" => _parent._p_375_user,
        "376" => _parent._p_376_user,
        "377" => _parent._p_377_user,
        "378" => _parent._p_378_user,
        "379" => _parent._p_379_user,
        "380" => _parent._p_380_user,
        "381" => _parent._p_381_user,
        "382" => _parent._p_382_user,
        "383" => _parent._p_383_user,
        "384" => _parent._p_384_user,
        "385" => _parent._p_385_user,
        "386" => _parent._p_386_user,
        "387" => _parent._p_387_user,
        "388" => _parent._p_388_user,
        "389" => _parent._p_389_user,
        "390" => _parent._p_390_user,
        "391" => _parent._p_391_user,
        "392" => _parent._p_392_user,
        "393" => _parent._p_393_user,
        "394" => _parent._p_394_user,
        "395" => _parent._p_395_user,
        "396" => _parent._p_396_user,
        "397" => _parent._p_397_user,
        "398" => _parent._p_398_user,
        "399" => _parent._p_399_user,
        "400" => _parent._p_400_user,
        "401" => _parent._p_401_user,
        "402" => _parent._p_402_user,
        "403" => _parent._p_403_user,
        "404" => _parent._p_404_user,
        "405" => _parent._p_405_user,
        "406" => _parent._p_406_user,
        "407" => _parent._p_407_user,
        "408" => _parent._p_408_user,
        "409" => _parent._p_409_user,
        "410" => _parent._p_410_user,
        "411" => _parent._p_411_user,
        "412" => _parent._p_412_user,
        "413" => _parent._p_413_user,
        _ => throw new FieldNotFoundException(field, this)
    };

    /// <summary>
    /// Funkcja ustawia wartosc wprowadzona przez uzytkownika do pola formularza.
    /// </summary>
    /// <param name="field">Numer pola.</param>
    /// <param name="value">Wartosc wprowadzona przez uzytkownika.</param>
    /// <returns>Obiekt zawierajacy listę pól, które uległy zmianie.</returns>
    public override IReadOnlyList<FieldUpdate> SetValue(string field, string value)
    {
        // Input is upper-cased with Polish culture rules and then trimmed before anything else
        // uses it. Both the parsed amount and the stored user text therefore hold the normalized
        // form, not the raw keystrokes. A null value throws here, before the field number is even
        // checked.
        value = value.ToUpper(CultureInfo.GetCultureInfo("pl-PL")).Trim();
        // Only value was normalized above. The field is matched as given, by exact ordinal string
        // comparison against "301" to "413". So "0301", " 301", "301 " or a null field all fall
        // through to default and throw.
        switch (field)
        {
            // Field 301 has no arm in SubWizardClick, so this case is the only path on the page
            // that writes P_301. Example: a value of " 1500,00 " reaches both the parse and
            // _p_301_user as "1500,00".
            case "301":
            {
                // The text is parsed into an amount before the user text is saved. If the
                // NullableDecimal constructor throws, the previous user text stays in place,
                // because the next line never runs. Field 301 is parsed as money.
                _parent.P_301 = new NullableDecimal(FieldType.Currency, value);
                // The user text and the parsed amount must always be updated as a pair.
                // GetUserValue returns this text, and GetPage shows the amount.
                _parent._p_301_user = value;
                // Leaving the switch with break, not return, sends each accepted edit through the
                // shared ClearCache call and the rebuild of all 113 entries below. A case that
                // returned early would skip both.
                break;
            }
            // Field 302 is parsed as Currency, the same FieldType used to format it in GetPage and
            // in the returned list. So the text shown after an edit matches the text shown on
            // load.
            case "302":
            {
                _parent.P_302 = new NullableDecimal(FieldType.Currency, value);
                // If the parse on the line above throws, this assignment is skipped, and so are
                // ClearCache and the returned list, because the exception leaves SetValue straight
                // from the switch.
                _parent._p_302_user = value;
                break;
            }
            // Field 303: calling SetValue again with the same text repeats both writes unchanged,
            // yet still clears the cache and rebuilds the full list.
            case "303":
            {
                _parent.P_303 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_303_user = value;
                break;
            }
            // Field 304: an entry of only spaces or tabs is trimmed to empty text. That empty text
            // is what _p_304_user then holds and what GetUserValue returns for "304".
            case "304":
            {
                _parent.P_304 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_304_user = value;
                break;
            }
            // Field 305: letters are raised with Polish rules before storage, so a value such as
            // "zł" is kept as "ZŁ", and GetUserValue returns the raised form.
            case "305":
            {
                _parent.P_305 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_305_user = value;
                break;
            }
            // Field 306 is the only field before 310 that is parsed as a percent; 301 to 305 and
            // 307 to 309 are money. This split must match both GetPage and the list returned
            // below.
            case "306":
            {
                // Field 306 has no arm in SubWizardClick. The Percent parse here is matched by the
                // Percent formatting of the "306" entry in the list this method returns.
                _parent.P_306 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_306_user = value;
                break;
            }
            // Field 307 goes back to the Currency parse. SubWizardClick has no arm for it, so a
            // click on 307 throws FieldNotFoundException instead of opening a helper.
            case "307":
            {
                _parent.P_307 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_307_user = value;
                break;
            }
            // Field 308: Trim removes only leading and trailing white space. An inner space, as in
            // "1 200", stays in the stored text and is passed to the parse as it is.
            case "308":
            {
                _parent.P_308 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_308_user = value;
                break;
            }
            // Field 309 ends the Currency cases. A wrong FieldType in any of these cases would
            // still compile, so the pairing can only be checked by comparing it against GetPage
            // and the returned list.
            case "309":
            {
                _parent.P_309 = new NullableDecimal(FieldType.Currency, value);
                _parent._p_309_user = value;
                break;
            }
            // From 310 through 413, every field is parsed as a percent.
            case "310":
            {
                // Field 310 pairs with 328 as month 1 in SubWizardClick. Its number also names the
                // P_310_DGkwartal and P_310_DSPRkwartal flags used by all twelve months of the
                // first group. This case writes only P_310 and its text, never P_310dg, P_310dspr
                // or those flags.
                _parent.P_310 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_310_user = value;
                break;
            }
            case "311":
            {
                // Field 311 is month 2 of the first group, paired with 329. Setting it here leaves
                // P_311dg and P_311dspr, which the helper edits, untouched.
                _parent.P_311 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_311_user = value;
                break;
            }
            case "312":
            {
                // Field 312 is month 3 of the first group, paired with 330. Its helper and this
                // case write different members of the parent: P_312dg and P_312dspr there, P_312
                // and _p_312_user here.
                _parent.P_312 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_312_user = value;
                break;
            }
            case "313":
            {
                // Field 313 is month 4 of the first group, paired with 331. The returned list
                // reports P_313 with its own P_313_Validate result, read after the cache has been
                // cleared.
                _parent.P_313 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_313_user = value;
                break;
            }
            case "314":
            {
                // Field 314 is month 5 of the first group, paired with 332. Each value set here
                // replaces the earlier one outright; nothing is added to or merged with the
                // previous amount.
                _parent.P_314 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_314_user = value;
                break;
            }
            case "315":
            {
                // Field 315 is month 6, the last month of the first half of the first group,
                // paired with 333. Month 7 starts again at 334.
                _parent.P_315 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_315_user = value;
                break;
            }
            case "316":
            {
                // Fields 316 to 327 have no arm in SubWizardClick. A click on any of them throws,
                // and this switch is the only way the page sets them.
                _parent.P_316 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_316_user = value;
                break;
            }
            case "317":
            {
                // Field 317 example: a value of "  5  " is stored as "5" in _p_317_user, and that
                // same "5" is what the Percent parse receives.
                _parent.P_317 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_317_user = value;
                break;
            }
            case "318":
            {
                // Field 318: the write lands on the shared parent rather than on this page, so the
                // next GetPage call reads the new P_318 from there.
                _parent.P_318 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_318_user = value;
                break;
            }
            case "319":
            {
                // Field 319: because matching is ordinal, only the exact three-character key
                // reaches this case. A key of "319 " with a trailing space falls through to
                // default and throws.
                _parent.P_319 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_319_user = value;
                break;
            }
            case "320":
            {
                // Field 320: two calls in a row for this field leave the values from the later
                // call, since each call overwrites both P_320 and _p_320_user completely.
                _parent.P_320 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_320_user = value;
                break;
            }
            case "321":
            {
                // Field 321: an exception thrown by the NullableDecimal constructor is not caught
                // anywhere in SetValue. It reaches the caller with P_321 and _p_321_user as they
                // were before the call.
                _parent.P_321 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_321_user = value;
                break;
            }
            case "322":
            {
                // Field 322: the Percent FieldType passed here decides how the text is parsed. The
                // same Percent is used again when the returned list turns P_322 back into text.
                _parent.P_322 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_322_user = value;
                break;
            }
            case "323":
            {
                // Field 323: the stored text is the normalized text, not the raw input, so after a
                // value of "abc" is set, GetUserValue("323") yields "ABC".
                _parent.P_323 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_323_user = value;
                break;
            }
            case "324":
            {
                // Field 324: the braces around each case body add a scope but declare no locals.
                // Every case is the same two assignments in a fixed order, followed by break.
                _parent.P_324 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_324_user = value;
                break;
            }
            case "325":
            {
                // Field 325: if the text write came first, a parse that throws would leave new
                // text beside the old amount. Keeping the parse first avoids that split.
                _parent.P_325 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_325_user = value;
                break;
            }
            case "326":
            {
                // Field 326: the cache on the parent's form is cleared after any case. So even
                // fields far from 326 have their Validate results read again when the returned
                // list is built.
                _parent.P_326 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_326_user = value;
                break;
            }
            case "327":
            {
                // Field 327 is the last field without a helper before the block 328 to 333, which
                // SubWizardClick pairs with 310 to 315.
                _parent.P_327 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_327_user = value;
                break;
            }
            case "328":
            {
                // Field 328 is the second key of the month 1 helper, together with 310. Clicking
                // either opens the helper over P_310dg, P_310dspr, P_328dg and P_328dspr, but this
                // case sets P_328 itself.
                _parent.P_328 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_328_user = value;
                break;
            }
            case "329":
            {
                // Field 329 shares the month 2 helper with 311. The helper sees P_329dg and
                // P_329dspr, while this case writes P_329 and its text.
                _parent.P_329 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_329_user = value;
                break;
            }
            case "330":
            {
                // Field 330 shares the month 3 helper with 312. A value set here does not pass
                // through the helper's wrappers; it goes straight to P_330 and _p_330_user.
                _parent.P_330 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_330_user = value;
                break;
            }
            case "331":
            {
                // Field 331 shares the month 4 helper with 313. Like the rest of its group, that
                // helper reads and writes the P_310 quarterly flags, which this case leaves alone.
                _parent.P_331 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_331_user = value;
                break;
            }
            case "332":
            {
                // Field 332 shares the month 5 helper with 314. The entry for 332 in the returned
                // list is formatted as Percent, the same type this case parses with.
                _parent.P_332 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_332_user = value;
                break;
            }
            case "333":
            {
                // Field 333 shares the month 6 helper with 315 and closes the first half of the
                // first group.
                _parent.P_333 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_333_user = value;
                break;
            }
            case "334":
            {
                // Field 334 is the first key of month 7 in the first group, paired with 355. The
                // helper for this month still uses the P_310 flags, not separate ones.
                _parent.P_334 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_334_user = value;
                break;
            }
            case "335":
            {
                // Field 335 is month 8 of the first group, paired with 356. This case sets P_335
                // directly, independent of P_335dg and P_335dspr.
                _parent.P_335 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_335_user = value;
                break;
            }
            case "336":
            {
                // Field 336 is month 9 of the first group, paired with 357. The month string given
                // to its helper is "9", not a field number.
                _parent.P_336 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_336_user = value;
                break;
            }
            case "337":
            {
                // Field 337 is month 10 of the first group, paired with 358.
                _parent.P_337 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_337_user = value;
                // The text stored here is what GetUserValue returns for "337", so it must be the
                // same normalized string that was parsed on the line above.
                break;
            }
            case "338":
            {
                // Field 338 is month 11 of the first group, paired with 359. An edit here replaces
                // only P_338 and its text.
                _parent.P_338 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_338_user = value;
                break;
            }
            case "339":
            {
                // Field 339 is month 12, the last month of the first group, paired with 360. The
                // fields after it, up to 354, have no helper.
                _parent.P_339 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_339_user = value;
                break;
            }
            case "340":
            {
                // Fields 340 to 354 are left out of SubWizardClick, so a click on any of them
                // throws, and SetValue is how the page changes them.
                _parent.P_340 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_340_user = value;
                break;
            }
            case "341":
            {
                // Field 341: the value reaches this case already upper-cased and trimmed, so the
                // Percent parse never sees leading or trailing white space.
                _parent.P_341 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_341_user = value;
                break;
            }
            case "342":
            {
                _parent.P_342 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_342_user = value;
                break;
            }
            case "343":
            {
                // Field 343 always appears at the same position in the returned list, after 342
                // and before 344, because that list is built in field order on every call.
                _parent.P_343 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_343_user = value;
                break;
            }
            case "344":
            {
                _parent.P_344 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_344_user = value;
                break;
            }
            case "345":
            {
                // Field 345: GetPage and the returned list read the amount back through P_345,
                // while GetUserValue returns _p_345_user. The two views of the field come from
                // these two members.
                _parent.P_345 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_345_user = value;
                break;
            }
            case "346":
            {
                _parent.P_346 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_346_user = value;
                break;
            }
            case "347":
            {
                // Field 347: no range check happens in this method. Any bound on the percentage is
                // left to NullableDecimal and to P_347_Validate, whose result travels in the
                // returned list.
                _parent.P_347 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_347_user = value;
                break;
            }
            case "348":
            {
                _parent.P_348 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_348_user = value;
                break;
            }
            case "349":
            {
                // Field 349: the pl-PL culture used to normalize the value was fetched once at the
                // top of SetValue, before the switch chose this case.
                _parent.P_349 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_349_user = value;
                break;
            }
            case "350":
            {
                _parent.P_350 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_350_user = value;
                break;
            }
            case "351":
            {
                // Field 351: the work after this case, a cache clear and a rebuild of 113 entries,
                // is the same for every field, since the list does not depend on which field was
                // set.
                _parent.P_351 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_351_user = value;
                break;
            }
            case "352":
            {
                _parent.P_352 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_352_user = value;
                break;
            }
            case "353":
            {
                // Field 353 is one of the fifteen consecutive fields, 340 to 354, that have no
                // helper on this page.
                _parent.P_353 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_353_user = value;
                break;
            }
            case "354":
            {
                // Field 354 is the last field of that run. From 355, the cases are the second keys
                // of months 7 to 12 in the first group.
                _parent.P_354 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_354_user = value;
                break;
            }
            case "355":
            {
                // Field 355 is the second key of month 7, paired with 334. Clicking either opens
                // one helper over P_334dg, P_334dspr, P_355dg and P_355dspr.
                _parent.P_355 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_355_user = value;
                break;
            }
            case "356":
            {
                // Field 356 is the second key of month 8, paired with 335. This case stores P_356
                // and its text, apart from the helper's values.
                _parent.P_356 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_356_user = value;
                break;
            }
            case "357":
            {
                // Field 357 is the second key of month 9, paired with 336.
                _parent.P_357 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_357_user = value;
                break;
            }
            case "358":
            {
                // Field 358 is the second key of month 10, paired with 337. The value set here is
                // parsed as Percent like every case from 310 on.
                _parent.P_358 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_358_user = value;
                break;
            }
            case "359":
            {
                // Field 359 is the second key of month 11, paired with 338.
                _parent.P_359 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_359_user = value;
                break;
            }
            case "360":
            {
                // Field 360 is the second key of month 12, paired with 339, and the last field
                // tied to the P_310 flags.
                _parent.P_360 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_360_user = value;
                break;
            }
            case "361":
            {
                // Field 361 sits between the two helper groups. SubWizardClick has no arm for it,
                // even though the page shows and validates it like its neighbors.
                _parent.P_361 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_361_user = value;
                break;
            }
            case "362":
            {
                // Field 362 pairs with 380 as month 1 of the second group. Its number names the
                // P_362_DGkwartal and P_362_DSPRkwartal flags shared by all twelve months of that
                // group. This case does not touch those flags.
                _parent.P_362 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_362_user = value;
                break;
            }
            case "363":
            {
                // Field 363 is month 2 of the second group, paired with 381. Its helper passes
                // Rodzaj.Malzonek, where the first group passes Rodzaj.Melsarel.
                _parent.P_363 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_363_user = value;
                break;
            }
            case "364":
            {
                // Field 364 is month 3 of the second group, paired with 382. Setting it here
                // leaves P_364dg and P_364dspr unchanged.
                _parent.P_364 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_364_user = value;
                break;
            }
            case "365":
            {
                // Field 365 is month 4 of the second group, paired with 383.
                _parent.P_365 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_365_user = value;
                break;
            }
            case "366":
            {
                // Field 366 is month 5 of the second group, paired with 384. Each call replaces
                // both P_366 and _p_366_user with values from this one value.
                _parent.P_366 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_366_user = value;
                break;
            }
            case "367":
            {
                // Field 367 is month 6 of the second group, paired with 385, and closes its first
                // half.
                _parent.P_367 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_367_user = value;
                break;
            }
            case "368":
            {
                // Fields 368 to 379 have no arm in SubWizardClick. A click on any of them throws
                // FieldNotFoundException.
                _parent.P_368 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_368_user = value;
                break;
            }
            case "369":
            {
                _parent.P_369 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_369_user = value;
                break;
            }
            case "370":
            {
                // Field 370: the key is compared before any write, so the parent is touched only
                // once a case matches.
                _parent.P_370 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_370_user = value;
                break;
            }
            case "371":
            {
                _parent.P_371 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_371_user = value;
                break;
            }
            case "372":
            {
                // Field 372 example: a value of " 12,5 " is stored and parsed as "12,5". Whether
                // the parse accepts the comma is decided by NullableDecimal, not here.
                _parent.P_372 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_372_user = value;
                break;
            }
            case "373":
            {
                _parent.P_373 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_373_user = value;
                break;
            }
            case "374":
            {
                // Field 374: a mixed-case value such as "a1b" is stored as "A1B". Whether the
                // parse accepts it is up to NullableDecimal.
                _parent.P_374 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_374_user = value;
                break;
            }
            case "375":
            {
                _parent.P_375 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_375_user = value;
                break;
            }
            case "376":
            {
                // Field 376: the write goes to a member of the parent, so any other code holding
                // the same PIT_36 instance sees the new P_376 at once.
                _parent.P_376 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_376_user = value;
                break;
            }
            case "377":
            {
                _parent.P_377 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_377_user = value;
                break;
            }
            case "378":
            {
                // Field 378 is followed by 379, the last field before 380 starts the second keys
                // of months 1 to 6 for the P_362 group.
                _parent.P_378 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_378_user = value;
                break;
            }
            case "379":
            {
                _parent.P_379 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_379_user = value;
                break;
            }
            case "380":
            {
                _parent.P_380 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_380_user = value;
                break;
            }
            case "381":
            {
                // Field 380 is the second key of month 1 in the second group, paired with 362. Its
                // helper holds wrappers over P_362dg, P_362dspr, P_380dg and P_380dspr.
                _parent.P_381 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_381_user = value;
                break;
            }
            case "382":
            {
                // Field 381 is the second key of month 2 in the second group, paired with 363.
                _parent.P_382 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_382_user = value;
                break;
            }
            case "383":
            {
                // Field 382 is the second key of month 3 in the second group, paired with 364.
                // This case writes P_382, not the P_382dg or P_382dspr values its helper edits.
                _parent.P_383 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_383_user = value;
                break;
            }
            case "384":
            {
                // Field 383 is the second key of month 4 in the second group, paired with 365.
                _parent.P_384 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_384_user = value;
                break;
            }
            case "385":
            {
                // Field 384 is the second key of month 5 in the second group, paired with 366.
                _parent.P_385 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_385_user = value;
                break;
            }
            case "386":
            {
                // Field 385 is the second key of month 6 in the second group, paired with 367.
                // Fields 386 to 391 follow as the first keys of months 7 to 12.
                _parent.P_386 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_386_user = value;
                break;
            }
            case "387":
            {
                // Field 386 is month 7 of the second group, paired with 407. The helper for this
                // month still uses the P_362 flags.
                _parent.P_387 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_387_user = value;
                break;
            }
            case "388":
            {
                // Field 387 is month 8 of the second group, paired with 408.
                _parent.P_388 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_388_user = value;
                break;
            }
            case "389":
            {
                // Field 388 is month 9 of the second group, paired with 409. An edit here replaces
                // only P_388 and _p_388_user.
                _parent.P_389 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_389_user = value;
                break;
            }
            case "390":
            {
                // Field 389 is month 10 of the second group, paired with 410.
                _parent.P_390 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_390_user = value;
                break;
            }
            case "391":
            {
                // Field 390 is month 11 of the second group, paired with 411.
                _parent.P_391 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_391_user = value;
                break;
            }
            case "392":
            {
                // Field 391 is month 12 of the second group, paired with 412, and the last first
                // key of that group.
                _parent.P_392 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_392_user = value;
                break;
            }
            case "393":
            {
                // Fields 392 to 406 have no arm in SubWizardClick. A click on any of them throws,
                // so SetValue is how the page changes them.
                _parent.P_393 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_393_user = value;
                break;
            }
            case "394":
            {
                _parent.P_394 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_394_user = value;
                break;
            }
            case "395":
            {
                // Field 394: only an exact "394" reaches here. A key such as "394.0" or one with a
                // leading zero goes to default.
                _parent.P_395 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_395_user = value;
                break;
            }
            case "396":
            {
                _parent.P_396 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_396_user = value;
                break;
            }
            case "397":
            {
                // Field 396: the normalized value seen by the parse and the text saved on the next
                // line are the same string object.
                _parent.P_397 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_397_user = value;
                break;
            }
            case "398":
            {
                _parent.P_398 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_398_user = value;
                break;
            }
            case "399":
            {
                // Field 398: when this case ends, the amount in P_398 has already changed before
                // ClearCache runs. So nothing built from the cache between the two steps should be
                // trusted until the clear is done.
                _parent.P_399 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_399_user = value;
                break;
            }
            case "400":
            {
                _parent.P_400 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_400_user = value;
                break;
            }
            case "401":
            {
                // Field 400: the value set here is reported back in the "400" entry of the
                // returned list as P_400 formatted with Percent.
                _parent.P_401 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_401_user = value;
                break;
            }
            case "402":
            {
                _parent.P_402 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_402_user = value;
                break;
            }
            case "403":
            {
                // Field 402: setting it with the same text as before still counts as an edit. The
                // cache is cleared and all entries are rebuilt.
                _parent.P_403 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_403_user = value;
                break;
            }
            case "404":
            {
                _parent.P_404 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_404_user = value;
                break;
            }
            case "405":
            {
                // Field 404: the text kept in _p_404_user is the normalized form, so comparing it
                // with raw input must allow for case and outer white space.
                _parent.P_405 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_405_user = value;
                break;
            }
            case "406":
            {
                _parent.P_406 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_406_user = value;
                break;
            }
            case "407":
            {
                // Field 406 is the last of the run without a helper. The second keys of months 7
                // to 12 for the second group follow.
                _parent.P_407 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_407_user = value;
                break;
            }
            case "408":
            {
                // Field 407 is the second key of month 7 in the second group, paired with 386. Its
                // helper wraps P_386dg, P_386dspr, P_407dg and P_407dspr.
                _parent.P_408 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_408_user = value;
                break;
            }
            case "409":
            {
                // Field 408 is the second key of month 8 in the second group, paired with 387.
                _parent.P_409 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_409_user = value;
                break;
            }
            case "410":
            {
                // Field 409 is the second key of month 9 in the second group, paired with 388.
                _parent.P_410 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_410_user = value;
                break;
            }
            case "411":
            {
                // Field 410 is the second key of month 10 in the second group, paired with 389.
                // This case writes P_410 and its text only.
                _parent.P_411 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_411_user = value;
                break;
            }
            case "412":
            {
                // Field 411 is the second key of month 11 in the second group, paired with 390.
                _parent.P_412 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_412_user = value;
                break;
            }
            case "413":
            {
                // Field 412 is the second key of month 12 in the second group, paired with 391,
                // and the last field tied to the P_362 flags.
                _parent.P_413 = new NullableDecimal(FieldType.Percent, value);
                _parent._p_413_user = value;
                break;
            }
            // An unknown field number throws before any value is assigned, so a bad call changes
            // nothing on the parent.
            default:
            {
                // The exception carries the field string exactly as passed and this page. A null
                // field also lands here, because a switch on a null string matches no case label.
                throw new FieldNotFoundException(field, this);
            }
        }
        // The form cache is cleared only after the new amount and text are stored, so the list
        // built below is computed from fresh values. An unknown field throws before this point,
        // which leaves both the values and the cache as they were.
        _parent._form.ClearCache();

        // Every field on the page is returned, not only the one just set. A change to one amount
        // can alter what other fields show or how they validate. Each entry must use the same
        // FieldType as the matching entry in GetPage, or the page would format a field one way on
        // load and another way after an edit.
        return new List<FieldUpdate>(113)
        {
            new ("301", _parent.P_301.ToString(FieldType.Currency), _parent.P_301_Validate()),
            new ("302", _parent.P_302.ToString(FieldType.Currency), _parent.P_302_Validate()),
            new ("303", _parent.P_303.ToString(FieldType.Currency), _parent.P_303_Validate()),
            new ("304", _parent.P_304.ToString(FieldType.Currency), _parent.P_304_Validate()),
            new ("305", _parent.P_305.ToString(FieldType.Currency), _parent.P_305_Validate()),
            new ("306", _parent.P_306.ToString(FieldType.Percent), _parent.P_306_Validate()),
            new ("307", _parent.P_307.ToString(FieldType.Currency), _parent.P_307_Validate()),
            new ("308", _parent.P_308.ToString(FieldType.Currency), _parent.P_308_Validate()),
            new ("309", _parent.P_309.ToString(FieldType.Currency), _parent.P_309_Validate()),
            new ("310", _parent.P_310.ToString(FieldType.Percent), _parent.P_310_Validate()),
            new ("311", _parent.P_311.ToString(FieldType.Percent), _parent.P_311_Validate()),
            new ("312", _parent.P_312.ToString(FieldType.Percent), _parent.P_312_Validate()),
            new ("313", _parent.P_313.ToString(FieldType.Percent), _parent.P_313_Validate()),
            new ("314", _parent.P_314.ToString(FieldType.Percent), _parent.P_314_Validate()),
            new ("315", _parent.P_315.ToString(FieldType.Percent), _parent.P_315_Validate()),
            new ("316", _parent.P_316.ToString(FieldType.Percent), _parent.P_316_Validate()),
            new ("317", _parent.P_317.ToString(FieldType.Percent), _parent.P_317_Validate()),
            new ("318", _parent.P_318.ToString(FieldType.Percent), _parent.P_318_Validate()),
            new ("319", _parent.P_319.ToString(FieldType.Percent), _parent.P_319_Validate()),
            new ("320", _parent.P_320.ToString(FieldType.Percent), _parent.P_320_Validate()),
            new ("321", _parent.P_321.ToString(FieldType.Percent), _parent.P_321_Validate()),
            new ("322", _parent.P_322.ToString(FieldType.Percent), _parent.P_322_Validate()),
            new ("323", _parent.P_323.ToString(FieldType.Percent), _parent.P_323_Validate()),
            new ("324", _parent.P_324.ToString(FieldType.Percent), _parent.P_324_Validate()),
            new ("325", _parent.P_325.ToString(FieldType.Percent), _parent.P_325_Validate()),
            new ("326", _parent.P_326.ToString(FieldType.Percent), _parent.P_326_Validate()),
            new ("327", _parent.P_327.ToString(FieldType.Percent), _parent.P_327_Validate()),
            new ("328", _parent.P_328.ToString(FieldType.Percent), _parent.P_328_Validate()),
            new ("329", _parent.P_329.ToString(FieldType.Percent), _parent.P_329_Validate()),
            new ("330", _parent.P_330.ToString(FieldType.Percent), _parent.P_330_Validate()),
            new ("331", _parent.P_331.ToString(FieldType.Percent), _parent.P_331_Validate()),
            new ("332", _parent.P_332.ToString(FieldType.Percent), _parent.P_332_Validate()),
            new ("333", _parent.P_333.ToString(FieldType.Percent), _parent.P_333_Validate()),
            new ("334", _parent.P_334.ToString(FieldType.Percent), _parent.P_334_Validate()),
            new ("335", _parent.P_335.ToString(FieldType.Percent), _parent.P_335_Validate()),
            new ("336", _parent.P_336.ToString(FieldType.Percent), _parent.P_336_Validate()),
            new ("337", _parent.P_337.ToString(FieldType.Percent), _parent.P_337_Validate()),
            new ("338", _parent.P_338.ToString(FieldType.Percent), _parent.P_338_Validate()),
            new ("339", _parent.P_339.ToString(FieldType.Percent), _parent.P_339_Validate()),
            new ("340", _parent.P_340.ToString(FieldType.Percent), _parent.P_340_Validate()),
            new ("341", _parent.P_341.ToString(FieldType.Percent), _parent.P_341_Validate()),
            new ("342", _parent.P_342.ToString(FieldType.Percent), _parent.P_342_Validate()),
            new ("343", _parent.P_343.ToString(FieldType.Percent), _parent.P_343_Validate()),
            new ("344", _parent.P_344.ToString(FieldType.Percent), _parent.P_344_Validate()),
            new ("345", _parent.P_345.ToString(FieldType.Percent), _parent.P_345_Validate()),
            new ("346", _parent.P_346.ToString(FieldType.Percent), _parent.P_346_Validate()),
            new ("347", _parent.P_347.ToString(FieldType.Percent), _parent.P_347_Validate()),
            new ("348", _parent.P_348.ToString(FieldType.Percent), _parent.P_348_Validate()),
            new ("349", _parent.P_349.ToString(FieldType.Percent), _parent.P_349_Validate()),
            new ("350", _parent.P_350.ToString(FieldType.Percent), _parent.P_350_Validate()),
            new ("351", _parent.P_351.ToString(FieldType.Percent), _parent.P_351_Validate()),
            new ("352", _parent.P_352.ToString(FieldType.Percent), _parent.P_352_Validate()),
            new ("353", _parent.P_353.ToString(FieldType.Percent), _parent.P_353_Validate()),
            new ("354", _parent.P_354.ToString(FieldType.Percent), _parent.P_354_Validate()),
            new ("355", _parent.P_355.ToString(FieldType.Percent), _parent.P_355_Validate()),
            new ("356", _parent.P_356.ToString(FieldType.Percent), _parent.P_356_Validate()),
            new ("357", _parent.P_357.ToString(FieldType.Percent), _parent.P_357_Validate()),
            new ("358", _parent.P_358.ToString(FieldType.Percent), _parent.P_358_Validate()),
            new ("359", _parent.P_359.ToString(FieldType.Percent), _parent.P_359_Validate()),
            new ("360", _parent.P_360.ToString(FieldType.Percent), _parent.P_360_Validate()),
            new ("361", _parent.P_361.ToString(FieldType.Percent), _parent.P_361_Validate()),
            new ("362", _parent.P_362.ToString(FieldType.Percent), _parent.P_362_Validate()),
            new ("363", _parent.P_363.ToString(FieldType.Percent), _parent.P_363_Validate()),
            new ("364", _parent.P_364.ToString(FieldType.Percent), _parent.P_364_Validate()),
            new ("365", _parent.P_365.ToString(FieldType.Percent), _parent.P_365_Validate()),
            new ("366", _parent.P_366.ToString(FieldType.Percent), _parent.P_366_Validate()),
            new ("367", _parent.P_367.ToString(FieldType.Percent), _parent.P_367_Validate()),
            new ("368", _parent.P_368.ToString(FieldType.Percent), _parent.P_368_Validate()),
            new ("369", _parent.P_369.ToString(FieldType.Percent), _parent.P_369_Validate()),
            new ("370", _parent.P_370.ToString(FieldType.Percent), _parent.P_370_Validate()),
            new ("371", _parent.P_371.ToString(FieldType.Percent), _parent.P_371_Validate()),
            new ("372", _parent.P_372.ToString(FieldType.Percent), _parent.P_372_Validate()),
            new ("373", _parent.P_373.ToString(FieldType.Percent), _parent.P_373_Validate()),
            new ("374", _parent.P_374.ToString(FieldType.Percent), _parent.P_374_Validate()),
            new ("375", _parent.P_375.ToString(FieldType.Percent), _parent.P_375_Validate()),
            new ("376", _parent.P_376.ToString(FieldType.Percent), _parent.P_376_Validate()),
            new ("377", _parent.P_377.ToString(FieldType.Percent), _parent.P_377_Validate()),
            new ("378", _parent.P_378.ToString(FieldType.Percent), _parent.P_378_Validate()),
            new ("379", _parent.P_379.ToString(FieldType.Percent), _parent.P_379_Validate()),
            new ("380", _parent.P_380.ToString(FieldType.Percent), _parent.P_380_Validate()),
            new ("381", _parent.P_381.ToString(FieldType.Percent), _parent.P_381_Validate()),
            new ("382", _parent.P_382.ToString(FieldType.Percent), _parent.P_382_Validate()),
            new ("383", _parent.P_383.ToString(FieldType.Percent), _parent.P_383_Validate()),
            new ("384", _parent.P_384.ToString(FieldType.Percent), _parent.P_384_Validate()),
            new ("385", _parent.P_385.ToString(FieldType.Percent), _parent.P_385_Validate()),
            new ("386", _parent.P_386.ToString(FieldType.Percent), _parent.P_386_Validate()),
            new ("387", _parent.P_387.ToString(FieldType.Percent), _parent.P_387_Validate()),
            new ("388", _parent.P_388.ToString(FieldType.Percent), _parent.P_388_Validate()),
            new ("389", _parent.P_389.ToString(FieldType.Percent), _parent.P_389_Validate()),
            new ("390", _parent.P_390.ToString(FieldType.Percent), _parent.P_390_Validate()),
            new ("391", _parent.P_391.ToString(FieldType.Percent), _parent.P_391_Validate()),
            new ("392", _parent.P_392.ToString(FieldType.Percent), _parent.P_392_Validate()),
            new ("393", _parent.P_393.ToString(FieldType.Percent), _parent.P_393_Validate()),
            new ("394", _parent.P_394.ToString(FieldType.Percent), _parent.P_394_Validate()),
            new ("395", _parent.P_395.ToString(FieldType.Percent), _parent.P_395_Validate()),
            new ("396", _parent.P_396.ToString(FieldType.Percent), _parent.P_396_Validate()),
            new ("397", _parent.P_397.ToString(FieldType.Percent), _parent.P_397_Validate()),
            new ("398", _parent.P_398.ToString(FieldType.Percent), _parent.P_398_Validate()),
            new ("399", _parent.P_399.ToString(FieldType.Percent), _parent.P_399_Validate()),
            new ("400", _parent.P_400.ToString(FieldType.Percent), _parent.P_400_Validate()),
            new ("401", _parent.P_401.ToString(FieldType.Percent), _parent.P_401_Validate()),
            new ("402", _parent.P_402.ToString(FieldType.Percent), _parent.P_402_Validate()),
            new ("403", _parent.P_403.ToString(FieldType.Percent), _parent.P_403_Validate()),
            new ("404", _parent.P_404.ToString(FieldType.Percent), _parent.P_404_Validate()),
            new ("405", _parent.P_405.ToString(FieldType.Percent), _parent.P_405_Validate()),
            new ("406", _parent.P_406.ToString(FieldType.Percent), _parent.P_406_Validate()),
            new ("407", _parent.P_407.ToString(FieldType.Percent), _parent.P_407_Validate()),
            new ("408", _parent.P_408.ToString(FieldType.Percent), _parent.P_408_Validate()),
            new ("409", _parent.P_409.ToString(FieldType.Percent), _parent.P_409_Validate()),
            new ("410", _parent.P_410.ToString(FieldType.Percent), _parent.P_410_Validate()),
            new ("411", _parent.P_411.ToString(FieldType.Percent), _parent.P_411_Validate()),
            new ("412", _parent.P_412.ToString(FieldType.Percent), _parent.P_412_Validate()),
            new ("413", _parent.P_413.ToString(FieldType.Percent), _parent.P_413_Validate()),
        };
    }

    /// <summary>
    /// Funkcja otwiera podokno kwot miesiecznych dla wskazanego pola formularza.
    /// </summary>
    /// <param name="field">Numer pola.</param>
    public override void SubWizardClick(string field)
    {
        // Each pair of fields opens the same monthly helper, so clicking either field of a pair
        // edits the same four values: dg and dspr for both fields. The string argument is the
        // month, from "1" to "12". In the first group, 310 to 315 paired with 328 to 333 cover
        // months 1 to 6, and 334 to 339 paired with 355 to 360 cover months 7 to 12. All twelve
        // months in that group share the P_310 quarterly flags. The second group, 362 to 367
        // paired with 380 to 385 and 386 to 391 paired with 407 to 412, follows the same pattern
        // but uses the P_362 flags. The wrappers read and write the parent through lambdas, so
        // edits made in the helper land on the parent's fields. Any other field number, including
        // fields shown on this page such as 301 or 361, throws.
        ISubWizard? subWizard = field switch
        {
            "310"
            or "328" => new Wizard_SubWizardPodatekNaleznyZaplaconyMiesiac
            (
                new NullableDecimalWrapper(() => _parent.P_310dg, value => _parent.P_310dg = value, () => _parent._p_310dg_user, value => _parent._p_310dg_user = value, () => _parent.P_310dg_Validate()),
                new NullableDecimalWrapper(() => _parent.P_310dspr, value => _parent.P_310dspr = value, () => _parent._p_310dspr_user, value => _parent._p_310dspr_user = value, () => _parent.P_310dspr_Validate()),
                new NullableDecimalWrapper(() => _parent.P_328dg, value => _parent.P_328dg = value, () => _parent._p_328dg_user, value => _parent._p_328dg_user = value, () => _parent.P_328dg_Validate()),
                new NullableDecimalWrapper(() => _parent.P_328dspr, value => _parent.P_328dspr = value, () => _parent._p_328dspr_user, value => _parent._p_328dspr_user = value, () => _parent.P_328dspr_Validate()),
                Rodzaj.Melsarel, "1", new BoolWrapper (() => _parent.P_310_DGkwartal, value => _parent.P_310_DGkwartal = value), new BoolWrapper (() => _parent.P_310_DSPRkwartal, value => _parent.P_310_DSPRkwartal = value), this._parent._form.parent.wizard),
            "311"
            or "329" => new Wizard_SubWizardPodatekNaleznyZaplaconyMiesiac
            (
                new NullableDecimalWrapper(() => _parent.P_311dg, value => _parent.P_311dg = value, () => _parent._p_311dg_user, value => _parent._p_311dg_user = value, () => _parent.P_311dg_Validate()),
                new NullableDecimalWrapper(() => _parent.P_311dspr, value => _parent.P_311dspr = value, () => _parent._p_311dspr_user, value => _parent._p_311dspr_user = value, () => _parent.P_311dspr_Validate()),
                new NullableDecimalWrapper(() => _parent.P_329dg, value => _parent.P_329dg = value, () => _parent._p_329dg_user, value => _parent._p_329dg_user = value, () => _parent.P_329dg_Validate()),
                new NullableDecimalWrapper(() => _parent.P_329dspr, value => _parent.P_329dspr = value, () => _parent._p_329dspr_user, value => _parent._p_329dspr_user = value, () => _parent.P_329dspr_Validate()),
                Rodzaj.Melsarel, "2", new BoolWrapper (() => _parent.P_310_DGkwartal, value => _parent.P_310_DGkwartal = value), new BoolWrapper (() => _parent.P_310_DSPRkwartal, value => _parent.P_310_DSPRkwartal = value), this._parent._form.parent.wizard),
            "312"
            or "330" => new Wizard_SubWizardPodatekNaleznyZaplaconyMiesiac
            (
                new NullableDecimalWrapper(() => _parent.P_312dg, value => _parent.P_312dg = value, () => _parent._p_312dg_user, value => _parent._p_312dg_user = value, () => _parent.P_312dg_Validate()),
                new NullableDecimalWrapper(() => _parent.P_312dspr, value => _parent.P_312dspr = value, () => _parent._p_312dspr_user, value => _parent._p_312dspr_user = value, () => _parent.P_312dspr_Validate()),
                new NullableDecimalWrapper(() => _parent.P_330dg, value => _parent.P_330dg = value, () => _parent._p_330dg_user, value => _parent._p_330dg_user = value, () => _parent.P_330dg_Validate()),
                new NullableDecimalWrapper(() => _parent.P_330dspr, value => _parent.P_330dspr = value, () => _parent._p_330dspr_user, value => _parent._p_330dspr_user = value, () => _parent.P_330dspr_Validate()),
                Rodzaj.Melsarel, "3", new BoolWrapper (() => _parent.P_310_DGkwartal, value => _parent.P_310_DGkwartal = value), new BoolWrapper (() => _parent.P_310_DSPRkwartal, value => _parent.P_310_DSPRkwartal = value), this._parent._form.parent.wizard),
            "313"
            or "331" => new Wizard_SubWizardPodatekNaleznyZaplaconyMiesiac
            (
                new NullableDecimalWrapper(() => _parent.P_313dg, value => _parent.P_313dg = value, () => _parent._p_313dg_user, value => _parent._p_313dg_user = value, () => _parent.P_313dg_Validate()),
                new NullableDecimalWrapper(() => _parent.P_313dspr, value => _parent.P_313dspr = value, () => _parent._p_313dspr_user, value => _parent._p_313dspr_user = value, () => _parent.P_313dspr_Validate()),
                new NullableDecimalWrapper(() => _parent.P_331dg, value => _parent.P_331dg = value, () => _parent._p_331dg_user, value => _parent._p_331dg_user = value, () => _parent.P_331dg_Validate()),
                new NullableDecimalWrapper(() => _parent.P_331dspr, value => _parent.P_331dspr = value, () => _parent._p_331dspr_user, value => _parent._p_331dspr_user = value, () => _parent.P_331dspr_Validate()),
                Rodzaj.Melsarel, "4", new BoolWrapper (() => _parent.P_310_DGkwartal, value => _parent.P_310_DGkwartal = value), new BoolWrapper (() => _parent.P_310_DSPRkwartal, value => _parent.P_310_DSPRkwartal = value), this._parent._form.parent.wizard),
            "314"
            or "332" => new Wizard_SubWizardPodatekNaleznyZaplaconyMiesiac
            (
                new NullableDecimalWrapper(() => _parent.P_314dg, value => _parent.P_314dg = value, () => _parent._p_314dg_user, value => _parent._p_314dg_user = value, () => _parent.P_314dg_Validate()),
                new NullableDecimalWrapper(() => _parent.P_314dspr, value => _parent.P_314dspr = value, () => _parent._p_314dspr_user, value => _parent._p_314dspr_user = value, () => _parent.P_314dspr_Validate()),
                new NullableDecimalWrapper(() => _parent.P_332dg, value => _parent.P_332dg = value, () => _parent._p_332dg_user, value => _parent._p_332dg_user = value, () => _parent.P_332dg_Validate()),
                new NullableDecimalWrapper(() => _parent.P_332dspr, value => _parent.P_332dspr = value, () => _parent._p_332dspr_user, value => _parent._p_332dspr_user = value, () => _parent.P_332dspr_Validate()),
                Rodzaj.Melsarel, "5", new BoolWrapper (() => _parent.P_310_DGkwartal, value => _parent.P_310_DGkwartal = value), new BoolWrapper (() => _parent.P_310_DSPRkwartal, value => _parent.P_310_DSPRkwartal = value), this._parent._form.parent.wizard),
            "315"
            or "333" => new Wizard_SubWizardPodatekNaleznyZaplaconyMiesiac
            (
                new NullableDecimalWrapper(() => _parent.P_315dg, value => _parent.P_315dg = value, () => _parent._p_315dg_user, value => _parent._p_315dg_user = value, () => _parent.P_315dg_Validate()),
                new NullableDecimalWrapper(() => _parent.P_315dspr, value => _parent.P_315dspr = value, () => _parent._p_315dspr_user, value => _parent._p_315dspr_user = value, () => _parent.P_315dspr_Validate()),
                new NullableDecimalWrapper(() => _parent.P_333dg, value => _parent.P_333dg = value, () => _parent._p_333dg_user, value => _parent._p_333dg_user = value, () => _parent.P_333dg_Validate()),
                new NullableDecimalWrapper(() => _parent.P_333dspr, value => _parent.P_333dspr = value, () => _parent._p_333dspr_user, value => _parent._p_333dspr_user = value, () => _parent.P_333dspr_Validate()),
                Rodzaj.Melsarel, "6", new BoolWrapper (() => _parent.P_310_DGkwartal, value => _parent.P_310_DGkwartal = value), new BoolWrapper (() => _parent.P_310_DSPRkwartal, value => _parent.P_310_DSPRkwartal = value), this._parent._form.parent.wizard),
            "334"
            or "355" => new Wizard_SubWizardPodatekNaleznyZaplaconyMiesiac
            (
                new NullableDecimalWrapper(() => _parent.P_334dg, value => _parent.P_334dg = value, () => _parent._p_334dg_user, value => _parent._p_334dg_user = value, () => _parent.P_334dg_Validate()),
                new NullableDecimalWrapper(() => _parent.P_334dspr, value => _parent.P_334dspr = value, () => _parent._p_334dspr_user, value => _parent._p_334dspr_user = value, () => _parent.P_334dspr_Validate()),
                new NullableDecimalWrapper(() => _parent.P_355dg, value => _parent.P_355dg = value, () => _parent._p_355dg_user, value => _parent._p_355dg_user = value, () => _parent.P_355dg_Validate()),
                new NullableDecimalWrapper(() => _parent.P_355dspr, value => _parent.P_355dspr = value, () => _parent._p_355dspr_user, value => _parent._p_355dspr_user = value, () => _parent.P_355dspr_Validate()),
                Rodzaj.Melsarel, "7", new BoolWrapper (() => _parent.P_310_DGkwartal, value => _parent.P_310_DGkwartal = value), new BoolWrapper (() => _parent.P_310_DSPRkwartal, value => _parent.P_310_DSPRkwartal = value), this._parent._form.parent.wizard),
            "335"
            or "356" => new Wizard_SubWizardPodatekNaleznyZaplaconyMiesiac
            (
                new NullableDecimalWrapper(() => _parent.P_335dg, value => _parent.P_335dg = value, () => _parent._p_335dg_user, value => _parent._p_335dg_user = value, () => _parent.P_335dg_Validate()),
                new NullableDecimalWrapper(() => _parent.P_335dspr, value => _parent.P_335dspr = value, () => _parent._p_335dspr_user, value => _parent._p_335dspr_user = value, () => _parent.P_335dspr_Validate()),
                new NullableDecimalWrapper(() => _parent.P_356dg, value => _parent.P_356dg = value, () => _parent._p_356dg_user, value => _parent._p_356dg_user = value, () => _parent.P_356dg_Validate()),
                new NullableDecimalWrapper(() => _parent.P_356dspr, value => _parent.P_356dspr = value, () => _parent._p_356dspr_user, value => _parent._p_356dspr_user = value, () => _parent.P_356dspr_Validate()),
                Rodzaj.Melsarel, "8", new BoolWrapper (() => _parent.P_310_DGkwartal, value => _parent.P_310_DGkwartal = value), new BoolWrapper (() => _parent.P_310_DSPRkwartal, value => _parent.P_310_DSPRkwartal = value), this._parent._form.parent.wizard),
            "336"
            or "357" => new Wizard_SubWizardPodatekNaleznyZaplaconyMiesiac
            (
                new NullableDecimalWrapper(() => _parent.P_336dg, value => _parent.P_336dg = value, () => _parent._p_336dg_user, value => _parent._p_336dg_user = value, () => _parent.P_336dg_Validate()),
                new NullableDecimalWrapper(() => _parent.P_336dspr, value => _parent.P_336dspr = value, () => _parent._p_336dspr_user, value => _parent._p_336dspr_user = value, () => _parent.P_336dspr_Validate()),
                new NullableDecimalWrapper(() => _parent.P_357dg, value => _parent.P_357dg = value, () => _parent._p_357dg_user, value => _parent._p_357dg_user = value, () => _parent.P_357dg_Validate()),
                new NullableDecimalWrapper(() => _parent.P_357dspr, value => _parent.P_357dspr = value, () => _parent._p_357dspr_user, value => _parent._p_357dspr_user = value, () => _parent.P_357dspr_Validate()),
                Rodzaj.Melsarel, "9", new BoolWrapper (() => _parent.P_310_DGkwartal, value => _parent.P_310_DGkwartal = value), new BoolWrapper (() => _parent.P_310_DSPRkwartal, value => _parent.P_310_DSPRkwartal = value), this._parent._form.parent.wizard),
            "337"
            or "358" => new Wizard_SubWizardPodatekNaleznyZaplaconyMiesiac
            (
                new NullableDecimalWrapper(() => _parent.P_337dg, value => _parent.P_337dg = value, () => _parent._p_337dg_user, value => _parent._p_337dg_user = value, () => _parent.P_337dg_Validate()),
                new NullableDecimalWrapper(() => _parent.P_337dspr, value => _parent.P_337dspr = value, () => _parent._p_337dspr_user, value => _parent._p_337dspr_user = value, () => _parent.P_337dspr_Validate()),
                new NullableDecimalWrapper(() => _parent.P_358dg, value => _parent.P_358dg = value, () => _parent._p_358dg_user, value => _parent._p_358dg_user = value, () => _parent.P_358dg_Validate()),
                new NullableDecimalWrapper(() => _parent.P_358dspr, value => _parent.P_358dspr = value, () => _parent._p_358dspr_user, value => _parent._p_358dspr_user = value, () => _parent.P_358dspr_Validate()),
                Rodzaj.Melsarel, "10", new BoolWrapper (() => _parent.P_310_DGkwartal, value => _parent.P_310_DGkwartal = value), new BoolWrapper (() => _parent.P_310_DSPRkwartal, value => _parent.P_310_DSPRkwartal = value), this._parent._form.parent.wizard),
            "338"
            or "359" => new Wizard_SubWizardPodatekNaleznyZaplaconyMiesiac
            (
                new NullableDecimalWrapper(() => _parent.P_338dg, value => _parent.P_338dg = value, () => _parent._p_338dg_user, value => _parent._p_338dg_user = value, () => _parent.P_338dg_Validate()),
                new NullableDecimalWrapper(() => _parent.P_338dspr, value => _parent.P_338dspr = value, () => _parent._p_338dspr_user, value => _parent._p_338dspr_user = value, () => _parent.P_338dspr_Validate()),
                new NullableDecimalWrapper(() => _parent.P_359dg, value => _parent.P_359dg = value, () => _parent._p_359dg_user, value => _parent._p_359dg_user = value, () => _parent.P_359dg_Validate()),
                new NullableDecimalWrapper(() => _parent.P_359dspr, value => _parent.P_359dspr = value, () => _parent._p_359dspr_user, value => _parent._p_359dspr_user = value, () => _parent.P_359dspr_Validate()),
                Rodzaj.Melsarel, "11", new BoolWrapper (() => _parent.P_310_DGkwartal, value => _parent.P_310_DGkwartal = value), new BoolWrapper (() => _parent.P_310_DSPRkwartal, value => _parent.P_310_DSPRkwartal = value), this._parent._form.parent.wizard),
            "339"
            or "360" => new Wizard_SubWizardPodatekNaleznyZaplaconyMiesiac
            (
                new NullableDecimalWrapper(() => _parent.P_339dg, value => _parent.P_339dg = value, () => _parent._p_339dg_user, value => _parent._p_339dg_user = value, () => _parent.P_339dg_Validate()),
                new NullableDecimalWrapper(() => _parent.P_339dspr, value => _parent.P_339dspr = value, () => _parent._p_339dspr_user, value => _parent._p_339dspr_user = value, () => _parent.P_339dspr_Validate()),
                new NullableDecimalWrapper(() => _parent.P_360dg, value => _parent.P_360dg = value, () => _parent._p_360dg_user, value => _parent._p_360dg_user = value, () => _parent.P_360dg_Validate()),
                new NullableDecimalWrapper(() => _parent.P_360dspr, value => _parent.P_360dspr = value, () => _parent._p_360dspr_user, value => _parent._p_360dspr_user = value, () => _parent.P_360dspr_Validate()),
                Rodzaj.Melsarel, "12", new BoolWrapper (() => _parent.P_310_DGkwartal, value => _parent.P_310_DGkwartal = value), new BoolWrapper (() => _parent.P_310_DSPRkwartal, value => _parent.P_310_DSPRkwartal = value), this._parent._form.parent.wizard),
            "362"
            or "380" => new Wizard_SubWizardPodatekNaleznyZaplaconyMiesiac
            (
                new NullableDecimalWrapper(() => _parent.P_362dg, value => _parent.P_362dg = value, () => _parent._p_362dg_user, value => _parent._p_362dg_user = value, () => _parent.P_362dg_Validate()),
                new NullableDecimalWrapper(() => _parent.P_362dspr, value => _parent.P_362dspr = value, () => _parent._p_362dspr_user, value => _parent._p_362dspr_user = value, () => _parent.P_362dspr_Validate()),
                new NullableDecimalWrapper(() => _parent.P_380dg, value => _parent.P_380dg = value, () => _parent._p_380dg_user, value => _parent._p_380dg_user = value, () => _parent.P_380dg_Validate()),
                new NullableDecimalWrapper(() => _parent.P_380dspr, value => _parent.P_380dspr = value, () => _parent._p_380dspr_user, value => _parent._p_380dspr_user = value, () => _parent.P_380dspr_Validate()),
                Rodzaj.Malzonek, "1", new BoolWrapper (() => _parent.P_362_DGkwartal, value => _parent.P_362_DGkwartal = value), new BoolWrapper (() => _parent.P_362_DSPRkwartal, value => _parent.P_362_DSPRkwartal = value), this._parent._form.parent.wizard),
            "363"
            or "381" => new Wizard_SubWizardPodatekNaleznyZaplaconyMiesiac
            (
                new NullableDecimalWrapper(() => _parent.P_363dg, value => _parent.P_363dg = value, () => _parent._p_363dg_user, value => _parent._p_363dg_user = value, () => _parent.P_363dg_Validate()),
                new NullableDecimalWrapper(() => _parent.P_363dspr, value => _parent.P_363dspr = value, () => _parent._p_363dspr_user, value => _parent._p_363dspr_user = value, () => _parent.P_363dspr_Validate()),
                new NullableDecimalWrapper(() => _parent.P_381dg, value => _parent.P_381dg = value, () => _parent._p_381dg_user, value => _parent._p_381dg_user = value, () => _parent.P_381dg_Validate()),
                new NullableDecimalWrapper(() => _parent.P_381dspr, value => _parent.P_381dspr = value, () => _parent._p_381dspr_user, value => _parent._p_381dspr_user = value, () => _parent.P_381dspr_Validate()),
                Rodzaj.Malzonek, "2", new BoolWrapper (() => _parent.P_362_DGkwartal, value => _parent.P_362_DGkwartal = value), new BoolWrapper (() => _parent.P_362_DSPRkwartal, value => _parent.P_362_DSPRkwartal = value), this._parent._form.parent.wizard),
            "364"
            or "382" => new Wizard_SubWizardPodatekNaleznyZaplaconyMiesiac
            (
                new NullableDecimalWrapper(() => _parent.P_364dg, value => _parent.P_364dg = value, () => _parent._p_364dg_user, value => _parent._p_364dg_user = value, () => _parent.P_364dg_Validate()),
                new NullableDecimalWrapper(() => _parent.P_364dspr, value => _parent.P_364dspr = value, () => _parent._p_364dspr_user, value => _parent._p_364dspr_user = value, () => _parent.P_364dspr_Validate()),
                new NullableDecimalWrapper(() => _parent.P_382dg, value => _parent.P_382dg = value, () => _parent._p_382dg_user, value => _parent._p_382dg_user = value, () => _parent.P_382dg_Validate()),
                new NullableDecimalWrapper(() => _parent.P_382dspr, value => _parent.P_382dspr = value, () => _parent._p_382dspr_user, value => _parent._p_382dspr_user = value, () => _parent.P_382dspr_Validate()),
                Rodzaj.Malzonek, "3", new BoolWrapper (() => _parent.P_362_DGkwartal, value => _parent.P_362_DGkwartal = value), new BoolWrapper (() => _parent.P_362_DSPRkwartal, value => _parent.P_362_DSPRkwartal = value), this._parent._form.parent.wizard),
            "365"
            or "383" => new Wizard_SubWizardPodatekNaleznyZaplaconyMiesiac
            (
                new NullableDecimalWrapper(() => _parent.P_365dg, value => _parent.P_365dg = value, () => _parent._p_365dg_user, value => _parent._p_365dg_user = value, () => _parent.P_365dg_Validate()),
                new NullableDecimalWrapper(() => _parent.P_365dspr, value => _parent.P_365dspr = value, () => _parent._p_365dspr_user, value => _parent._p_365dspr_user = value, () => _parent.P_365dspr_Validate()),
                new NullableDecimalWrapper(() => _parent.P_383dg, value => _parent.P_383dg = value, () => _parent._p_383dg_user, value => _parent._p_383dg_user = value, () => _parent.P_383dg_Validate()),
                new NullableDecimalWrapper(() => _parent.P_383dspr, value => _parent.P_383dspr = value, () => _parent._p_383dspr_user, value => _parent._p_383dspr_user = value, () => _parent.P_383dspr_Validate()),
                Rodzaj.Malzonek, "4", new BoolWrapper (() => _parent.P_362_DGkwartal, value => _parent.P_362_DGkwartal = value), new BoolWrapper (() => _parent.P_362_DSPRkwartal, value => _parent.P_362_DSPRkwartal = value), this._parent._form.parent.wizard),
            "366"
            or "384" => new Wizard_SubWizardPodatekNaleznyZaplaconyMiesiac
            (
                new NullableDecimalWrapper(() => _parent.P_366dg, value => _parent.P_366dg = value, () => _parent._p_366dg_user, value => _parent._p_366dg_user = value, () => _parent.P_366dg_Validate()),
                new NullableDecimalWrapper(() => _parent.P_366dspr, value => _parent.P_366dspr = value, () => _parent._p_366dspr_user, value => _parent._p_366dspr_user = value, () => _parent.P_366dspr_Validate()),
                new NullableDecimalWrapper(() => _parent.P_384dg, value => _parent.P_384dg = value, () => _parent._p_384dg_user, value => _parent._p_384dg_user = value, () => _parent.P_384dg_Validate()),
                new NullableDecimalWrapper(() => _parent.P_384dspr, value => _parent.P_384dspr = value, () => _parent._p_384dspr_user, value => _parent._p_384dspr_user = value, () => _parent.P_384dspr_Validate()),
                Rodzaj.Malzonek, "5", new BoolWrapper (() => _parent.P_362_DGkwartal, value => _parent.P_362_DGkwartal = value), new BoolWrapper (() => _parent.P_362_DSPRkwartal, value => _parent.P_362_DSPRkwartal = value), this._parent._form.parent.wizard),
            "367"
            or "385" => new Wizard_SubWizardPodatekNaleznyZaplaconyMiesiac
            (
                new NullableDecimalWrapper(() => _parent.P_367dg, value => _parent.P_367dg = value, () => _parent._p_367dg_user, value => _parent._p_367dg_user = value, () => _parent.P_367dg_Validate()),
                new NullableDecimalWrapper(() => _parent.P_367dspr, value => _parent.P_367dspr = value, () => _parent._p_367dspr_user, value => _parent._p_367dspr_user = value, () => _parent.P_367dspr_Validate()),
                new NullableDecimalWrapper(() => _parent.P_385dg, value => _parent.P_385dg = value, () => _parent._p_385dg_user, value => _parent._p_385dg_user = value, () => _parent.P_385dg_Validate()),
                new NullableDecimalWrapper(() => _parent.P_385dspr, value => _parent.P_385dspr = value, () => _parent._p_385dspr_user, value => _parent._p_385dspr_user = value, () => _parent.P_385dspr_Validate()),
                Rodzaj.Malzonek, "6", new BoolWrapper (() => _parent.P_362_DGkwartal, value => _parent.P_362_DGkwartal = value), new BoolWrapper (() => _parent.P_362_DSPRkwartal, value => _parent.P_362_DSPRkwartal = value), this._parent._form.parent.wizard),
            "386"
            or "407" => new Wizard_SubWizardPodatekNaleznyZaplaconyMiesiac
            (
                new NullableDecimalWrapper(() => _parent.P_386dg, value => _parent.P_386dg = value, () => _parent._p_386dg_user, value => _parent._p_386dg_user = value, () => _parent.P_386dg_Validate()),
                new NullableDecimalWrapper(() => _parent.P_386dspr, value => _parent.P_386dspr = value, () => _parent._p_386dspr_user, value => _parent._p_386dspr_user = value, () => _parent.P_386dspr_Validate()),
                new NullableDecimalWrapper(() => _parent.P_407dg, value => _parent.P_407dg = value, () => _parent._p_407dg_user, value => _parent._p_407dg_user = value, () => _parent.P_407dg_Validate()),
                new NullableDecimalWrapper(() => _parent.P_407dspr, value => _parent.P_407dspr = value, () => _parent._p_407dspr_user, value => _parent._p_407dspr_user = value, () => _parent.P_407dspr_Validate()),
                Rodzaj.Malzonek, "7", new BoolWrapper (() => _parent.P_362_DGkwartal, value => _parent.P_362_DGkwartal = value), new BoolWrapper (() => _parent.P_362_DSPRkwartal, value => _parent.P_362_DSPRkwartal = value), this._parent._form.parent.wizard),
            "387"
            or "408" => new Wizard_SubWizardPodatekNaleznyZaplaconyMiesiac
            (
                new NullableDecimalWrapper(() => _parent.P_387dg, value => _parent.P_387dg = value, () => _parent._p_387dg_user, value => _parent._p_387dg_user = value, () => _parent.P_387dg_Validate()),
                new NullableDecimalWrapper(() => _parent.P_387dspr, value => _parent.P_387dspr = value, () => _parent._p_387dspr_user, value => _parent._p_387dspr_user = value, () => _parent.P_387dspr_Validate()),
                new NullableDecimalWrapper(() => _parent.P_408dg, value => _parent.P_408dg = value, () => _parent._p_408dg_user, value => _parent._p_408dg_user = value, () => _parent.P_408dg_Validate()),
                new NullableDecimalWrapper(() => _parent.P_408dspr, value => _parent.P_408dspr = value, () => _parent._p_408dspr_user, value => _parent._p_408dspr_user = value, () => _parent.P_408dspr_Validate()),
                Rodzaj.Malzonek, "8", new BoolWrapper (() => _parent.P_362_DGkwartal, value => _parent.P_362_DGkwartal = value), new BoolWrapper (() => _parent.P_362_DSPRkwartal, value => _parent.P_362_DSPRkwartal = value), this._parent._form.parent.wizard),
            "388"
            or "409" => new Wizard_SubWizardPodatekNaleznyZaplaconyMiesiac
            (
                new NullableDecimalWrapper(() => _parent.P_388dg, value => _parent.P_388dg = value, () => _parent._p_388dg_user, value => _parent._p_388dg_user = value, () => _parent.P_388dg_Validate()),
                new NullableDecimalWrapper(() => _parent.P_388dspr, value => _parent.P_388dspr = value, () => _parent._p_388dspr_user, value => _parent._p_388dspr_user = value, () => _parent.P_388dspr_Validate()),
                new NullableDecimalWrapper(() => _parent.P_409dg, value => _parent.P_409dg = value, () => _parent._p_409dg_user, value => _parent._p_409dg_user = value, () => _parent.P_409dg_Validate()),
                new NullableDecimalWrapper(() => _parent.P_409dspr, value => _parent.P_409dspr = value, () => _parent._p_409dspr_user, value => _parent._p_409dspr_user = value, () => _parent.P_409dspr_Validate()),
                Rodzaj.Malzonek, "9", new BoolWrapper (() => _parent.P_362_DGkwartal, value => _parent.P_362_DGkwartal = value), new BoolWrapper (() => _parent.P_362_DSPRkwartal, value => _parent.P_362_DSPRkwartal = value), this._parent._form.parent.wizard),
            "389"
            or "410" => new Wizard_SubWizardPodatekNaleznyZaplaconyMiesiac
            (
                new NullableDecimalWrapper(() => _parent.P_389dg, value => _parent.P_389dg = value, () => _parent._p_389dg_user, value => _parent._p_389dg_user = value, () => _parent.P_389dg_Validate()),
                new NullableDecimalWrapper(() => _parent.P_389dspr, value => _parent.P_389dspr = value, () => _parent._p_389dspr_user, value => _parent._p_389dspr_user = value, () => _parent.P_389dspr_Validate()),
                new NullableDecimalWrapper(() => _parent.P_410dg, value => _parent.P_410dg = value, () => _parent._p_410dg_user, value => _parent._p_410dg_user = value, () => _parent.P_410dg_Validate()),
                new NullableDecimalWrapper(() => _parent.P_410dspr, value => _parent.P_410dspr = value, () => _parent._p_410dspr_user, value => _parent._p_410dspr_user = value, () => _parent.P_410dspr_Validate()),
                Rodzaj.Malzonek, "10", new BoolWrapper (() => _parent.P_362_DGkwartal, value => _parent.P_362_DGkwartal = value), new BoolWrapper (() => _parent.P_362_DSPRkwartal, value => _parent.P_362_DSPRkwartal = value), this._parent._form.parent.wizard),
            "390"
            or "411" => new Wizard_SubWizardPodatekNaleznyZaplaconyMiesiac
            (
                new NullableDecimalWrapper(() => _parent.P_390dg, value => _parent.P_390dg = value, () => _parent._p_390dg_user, value => _parent._p_390dg_user = value, () => _parent.P_390dg_Validate()),
                new NullableDecimalWrapper(() => _parent.P_390dspr, value => _parent.P_390dspr = value, () => _parent._p_390dspr_user, value => _parent._p_390dspr_user = value, () => _parent.P_390dspr_Validate()),
                new NullableDecimalWrapper(() => _parent.P_411dg, value => _parent.P_411dg = value, () => _parent._p_411dg_user, value => _parent._p_411dg_user = value, () => _parent.P_411dg_Validate()),
                new NullableDecimalWrapper(() => _parent.P_411dspr, value => _parent.P_411dspr = value, () => _parent._p_411dspr_user, value => _parent._p_411dspr_user = value, () => _parent.P_411dspr_Validate()),
                Rodzaj.Malzonek, "11", new BoolWrapper (() => _parent.P_362_DGkwartal, value => _parent.P_362_DGkwartal = value), new BoolWrapper (() => _parent.P_362_DSPRkwartal, value => _parent.P_362_DSPRkwartal = value), this._parent._form.parent.wizard),
            "391"
            or "412" => new Wizard_SubWizardPodatekNaleznyZaplaconyMiesiac
            (
                new NullableDecimalWrapper(() => _parent.P_391dg, value => _parent.P_391dg = value, () => _parent._p_391dg_user, value => _parent._p_391dg_user = value, () => _parent.P_391dg_Validate()),
                new NullableDecimalWrapper(() => _parent.P_391dspr, value => _parent.P_391dspr = value, () => _parent._p_391dspr_user, value => _parent._p_391dspr_user = value, () => _parent.P_391dspr_Validate()),
                new NullableDecimalWrapper(() => _parent.P_412dg, value => _parent.P_412dg = value, () => _parent._p_412dg_user, value => _parent._p_412dg_user = value, () => _parent.P_412dg_Validate()),
                new NullableDecimalWrapper(() => _parent.P_412dspr, value => _parent.P_412dspr = value, () => _parent._p_412dspr_user, value => _parent._p_412dspr_user = value, () => _parent.P_412dspr_Validate()),
                Rodzaj.Malzonek, "12", new BoolWrapper (() => _parent.P_362_DGkwartal, value => _parent.P_362_DGkwartal = value), new BoolWrapper (() => _parent.P_362_DSPRkwartal, value => _parent.P_362_DSPRkwartal = value), this._parent._form.parent.wizard),
            _ => throw new FieldNotFoundException(field, this)
        };
        // The switch above throws for every unmatched field, so this line only ever receives a
        // constructed helper, never null.
        _parent._form.parent.SetCurrentSubWizardClass(subWizard);
    }

    /// <summary>
    /// Funkcja ustawia biezaca strone formularza na nastepna.
    /// </summary>
    /// <returns>Zawsze null - ta strona nie wylicza nadplaty.</returns>
    public override Dictionary<string, string>? Next()
    {
        // Next moves to the page at index 7 and Back moves to index 5. That places this page
        // between those two indexes in Pages, so both indexes must change together if the page
        // order changes. Next always returns null here.
        _parent._form.parent.SetCurrentModelClass(_parent.Pages[7]);
        // SetCurrentModelClass has already been called by this point, so a caller that gets null
        // back has already been moved to Pages[7].
        return null;
    }

    /// <summary>
    /// Funkcja ustawia biezaca strone formularza na poprzednia.
    /// </summary>
    public override void Back()
    {
        // This is the page at index 5 in the parent's Pages list, which is the counterpart of the
        // index 7 used in Next.
        _parent._form.parent.SetCurrentModelClass(_parent.Pages[5]);
    }

    /// <summary>
    /// This is the label shown for the page in navigation.
    /// </summary>
    public override string Name => "Strona nr 7";

    /// <summary>
    /// The page counts as selected only when it is the very same instance the form holds as its
    /// current page, because the check compares references.
    /// </summary>
    public override bool Clicked => this == _parent._form.parent.GetCurrentModelClass();
}
