/*
 * Records app usage telemetry through a System.Diagnostics.Metrics meter, with counters for user
 * actions and funnels and histograms for timings. Initialize creates the meter and its
 * instruments, and it must run before any Record method, because each one dereferences its
 * instrument with the null-forgiving operator and would throw NullReferenceException otherwise.
 * Each recording starts from one of three precomputed tag sets: platform only, platform plus OS
 * major version, or the full device description. It then adds its event-specific tags, lowercasing
 * enum names so that tag values keep one casing.
 */
using System.Diagnostics;
using System.Diagnostics.Metrics;
using System.Globalization;
using ApplicationLogic.Enums;
using Maui.Enums;
using Microsoft.Maui.Devices;

namespace Maui.Helpers;

public static class AppMetrics
{
    /// <summary>
    /// Null until Initialize runs, and it also acts as the check that lets Initialize create the
    /// instruments only once.
    /// </summary>
    private static Meter? meter;
    private static Counter<int>? photoTakenCounter;
    private static Counter<int>? photoAdjustmentCounter;
    private static Counter<int>? ocrFieldEditCounter;
    private static Counter<int>? validationErrorIgnoreCounter;
    private static Counter<int>? newUserRegistrationCounter;
    private static Counter<int>? accountActivationCounter;
    private static Counter<int>? appLaunchCounter;
    private static Counter<int>? analyticsCounter;
    private static Counter<int>? tutorialCounter;
    private static Counter<int>? draftRestoreCounter;
    private static Counter<int>? twojEpitDownloadCounter;

    private static Counter<int>? backwardEditingCounter;

    private static Counter<int>? settlementStepReachedCounter;
    private static Histogram<double>? settlementMilestoneTimeHistogram;

    private static Histogram<double>? photoCaptureTimeHistogram;
    private static Histogram<double>? photoOcrTimeHistogram;

    // Constant per installation - computed once instead of being re-read on every recording.
    private static readonly KeyValuePair<string, object?>[] platformTags =
        [new("device.platform", DeviceInfo.Platform.ToString())];

    /// <summary>
    /// Platform plus OS major version, the base tag set for most recordings.
    /// </summary>
    private static readonly KeyValuePair<string, object?>[] globalTags =
    [
        ..platformTags,
        new("device.os.major", OsMajorVersion())
    ];

    /// <summary>
    /// Extends the global tags with the full OS version string, model and manufacturer; only
    /// RecordAppLaunch uses this set.
    /// </summary>
    private static readonly KeyValuePair<string, object?>[] deviceTags =
    [
        ..globalTags,
        new("device.os", DeviceInfo.VersionString),
        new("device.model", DeviceInfo.Model),
        new("device.manufacturer", DeviceInfo.Manufacturer)
    ];

    /// <summary>
    /// Windows 10 and 11 both report major version 10, so the build number decides: build 22631
    /// gives "11" and build 19045 gives "10". Other platforms report Version.Major as an
    /// invariant-culture string.
    /// </summary>
    private static string OsMajorVersion()
    {
        var version = DeviceInfo.Version;
        if (DeviceInfo.Platform == DevicePlatform.WinUI)
            return version.Build < 22000 ? "10" : "11";
        return version.Major.ToString(CultureInfo.InvariantCulture);
    }

    public static void Initialize()
    {
        // Repeat calls return here, so the instruments are created once and existing ones are
        // never replaced.
        if (meter is not null) return;

        // The names, units and descriptions given here are what metric listeners see; the unit "1"
        // marks a plain count.
        meter = new Meter("Mobile");
        photoTakenCounter = meter.CreateCounter<int>("photo.taken.total", "1", "Total number of photos taken");
        photoAdjustmentCounter = meter.CreateCounter<int>("photo.adjustment.total", "1", "Total number of photo adjustments");
        ocrFieldEditCounter = meter.CreateCounter<int>("ocr.field.edit.total", "1", "Total number of manual OCR field edits");
        validationErrorIgnoreCounter = meter.CreateCounter<int>("settlement.validation.ignore.total", "1", "Total number of ignored validation errors");
        newUserRegistrationCounter = meter.CreateCounter<int>("user.register.total", "1", "Total number of new registrations by method (email/google)");
        accountActivationCounter = meter.CreateCounter<int>("user.activation.total", "1", "Inactive account activation funnel: code sent on entering the screen, code resent, account activated with the code");
        appLaunchCounter = meter.CreateCounter<int>("app.launch.total", "1", "Total number of application launches");
        photoCaptureTimeHistogram = meter.CreateHistogram<double>("photo.capture.time", "ms", "Time needed for photo capture");
        photoOcrTimeHistogram = meter.CreateHistogram<double>("photo.ocr.time", "ms", "Time needed for photo OCR");

        settlementStepReachedCounter = meter.CreateCounter<int>(
            "settlement.step.reached.total", "1",
            "Settlements that reached a wizard step, counted once per step and settlement");
        settlementMilestoneTimeHistogram = meter.CreateHistogram<double>(
            "settlement.milestone.time", "ms",
            "Time from the start of a settlement to reaching the summary (UltimateEndInit) or completing it (UltimateEnd)");

        analyticsCounter = meter.CreateCounter<int>("analytics.consent.total", "1", "Total number of consent display");
        tutorialCounter = meter.CreateCounter<int>("analytics.tutorial.total", "1", "Total number of tutorial display");
        draftRestoreCounter = meter.CreateCounter<int>("draft.restore.total", "1", "Total number of drafts usage");

        twojEpitDownloadCounter = meter.CreateCounter<int>("analytics.twojepit.total", "1", "'Twoj e-PIT' funnel events by login method and outcome (selected/attempted/succeeded/empty/failed)");

        backwardEditingCounter = meter.CreateCounter<int>("settlement.backwardediting.total", "1", "Total number of edit clicks on move to previous steps.");
    }

    public static void RecordPhotoTaken(PhotoTrigger trigger)
    {
        // The trigger's enum name is lowercased, so a member named FrontCamera would be tagged
        // "frontcamera".
        var tags = new TagList(globalTags)
        {
            { "trigger", trigger.ToString().ToLowerInvariant() }
        };
        photoTakenCounter!.Add(1, tags);
    }

    public static void RecordPhotoAdjustment(PhotoAdjustmentStage stage, PhotoTrigger trigger)
    {
        var tags = new TagList(globalTags)
        {
            { "stage", stage.ToString().ToLowerInvariant() },
            { "trigger", trigger.ToString().ToLowerInvariant() }
        };
        photoAdjustmentCounter!.Add(1, tags);
    }

    public static void RecordOcrFieldEdit(string fieldName, PhotoTrigger trigger)
    {
        // fieldName goes in unchanged, unlike the enum tags, so its casing is whatever the caller
        // passes.
        var tags = new TagList(globalTags)
        {
            { "field", fieldName },
            { "trigger", trigger.ToString().ToLowerInvariant() }
        };
        ocrFieldEditCounter!.Add(1, tags);
    }

    public static void RecordValidationErrorIgnore()
    {
        var tags = new TagList(globalTags);
        validationErrorIgnoreCounter!.Add(1, tags);
    }

    public static void RecordNewUserRegistration(bool withGoogle)
    {
        // The single flag picks the method tag, true giving "google" and false giving "email".
        var tags = new TagList(globalTags)
        {
            { "method", withGoogle ? "google" : "email" }
        };
        newUserRegistrationCounter!.Add(1, tags);
    }

    /// <summary>
    /// The flag picks the outcome: false gives "sent" and true gives "resent". Together with
    /// RecordAccountActivated, this gives one counter with three outcome values.
    /// </summary>
    public static void RecordActivationCodeSent(bool resent)
        => RecordActivation(resent ? "resent" : "sent");

    public static void RecordAccountActivated()
        => RecordActivation("activated");

    private static void RecordActivation(string outcome)
    {
        // Shared by the activation entry points so that every outcome lands on the same counter
        // with the same base tags.
        var tags = new TagList(globalTags)
        {
            { "outcome", outcome }
        };
        accountActivationCounter!.Add(1, tags);
    }

    public static void RecordAppLaunch(string systemLanguage)
    {
        // Launches use the full device tag set plus the caller's system language, which is the
        // most detailed breakdown of any recording here.
        var tags = new TagList(deviceTags)
        {
            { "system_language", systemLanguage }
        };
        appLaunchCounter!.Add(1, tags);
    }

    public static void RecordPhotoCaptureTime(double milliseconds, PhotoTrigger trigger)
    {
        var tags = new TagList(globalTags)
        {
            { "trigger", trigger.ToString().ToLowerInvariant() }
        };
        // The duration is stored as given, in milliseconds, with no conversion.
        photoCaptureTimeHistogram!.Record(milliseconds, tags);
    }

    public static void RecordPhotoOcrTime(double milliseconds, PhotoOcrResult result, PhotoTrigger trigger)
    {
        // Tagging by result as well as trigger lets OCR timings be split by outcome.
        var tags = new TagList(globalTags)
        {
            { "result", result.ToString().ToLowerInvariant() },
            { "trigger", trigger.ToString().ToLowerInvariant() }
        };
        photoOcrTimeHistogram!.Record(milliseconds, tags);
    }

    /// <summary>A settlement reaching a wizard step; the counter reduces to distinct settlements per step when aggregated.</summary>
    public static void RecordStepReached(string stepName)
    {
        // Only the platform tag is used, without the OS version, and the step name is taken as
        // given.
        var tags = new TagList(platformTags)
        {
            { "step", stepName }
        };
        settlementStepReachedCounter!.Add(1, tags);
    }

    public static void RecordMilestoneTime(double milliseconds, string stepName)
    {
        // Milestone timings carry the same platform and step tags as the step counter, so the two
        // can be matched by step.
        var tags = new TagList(platformTags)
        {
            { "step", stepName }
        };
        settlementMilestoneTimeHistogram!.Record(milliseconds, tags);
    }

    public static void RecordAnalyticsClick(string consentStatus)
    {
        var tags = new TagList(globalTags)
        {
            { "consent", consentStatus }
        };
        analyticsCounter!.Add(1, tags);
    }

    public static void RecordTutorialClick(bool completed)
    {
        // The completed flag is stored as a boolean tag value, not a string.
        var tags = new TagList(globalTags)
        {
            { "completed", completed }
        };
        tutorialCounter!.Add(1, tags);
    }

    public static void RecordDraftClick(bool selected)
    {
        var tags = new TagList(globalTags)
        {
            { "draftSelected", selected }
        };
        draftRestoreCounter!.Add(1, tags);
    }

    public static void RecordTwojEpit(TwojEpitPath method, TwojEpitOutcome outcome, TwojEpitFailureReason? reason)
    {
        var tags = new TagList(globalTags)
        {
            { "method", method.ToString().ToLowerInvariant() },
            { "outcome", outcome.ToString().ToLowerInvariant() }
        };
        // Only failures get a reason tag, and a missing reason becomes "unknown", so every failure
        // has a reason and other outcomes have none.
        if (outcome == TwojEpitOutcome.Failed)
            tags.Add("reason", (reason ?? TwojEpitFailureReason.Unknown).ToString().ToLowerInvariant());
        twojEpitDownloadCounter!.Add(1, tags);
    }

    public static void RecordBackwardEditing()
    {
        // Counts clicks that edit earlier steps, tagged with the global set only.
        var tags = new TagList(globalTags);
        backwardEditingCounter!.Add(1, tags);
    }
}
