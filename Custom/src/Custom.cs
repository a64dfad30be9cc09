/*
 * Reads a JSON configuration held in a static string, deserializes it in each Custom constructor,
 * and exposes its distribution id, online URL and one target entry picked at random from the
 * targets map. The constructor throws when the content is empty, parses to null or has no targets.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;

namespace Custom
{
    internal interface ICustom
    {
        Guid DistributionId { get; }
        string Krs { get; }
        string CelSzczegolowy { get; }
        string OnlineUrl { get; }
    }

    internal interface ICustomForDisabledProgram
    {
        void SetName(string name);
        string GetName();
    }

    internal class Custom : ICustom
    {
        private readonly JsonSerializerOptions jsonSerializationOptions;

        public Guid DistributionId { get; private set; }
        public string Krs { get; }
        public string CelSzczegolowy { get; }
        public string OnlineUrl { get; }

        public Custom()
        {
            if (string.IsNullOrEmpty(customContent))
            {
                throw new InvalidOperationException("customContent is empty");
            }

            // Case-insensitive matching lets the camelCase JSON keys bind to the PascalCase
            // properties, and keys with no matching property, such as name, are skipped.
            jsonSerializationOptions = new JsonSerializerOptions
            {
                PropertyNameCaseInsensitive = true
            };

            var customData = JsonSerializer.Deserialize<CustomData>(customContent, jsonSerializationOptions)
                ?? throw new InvalidOperationException("customContent is not a valid JSON");

            DistributionId = customData.DistributionId;
            OnlineUrl = customData.OnlineUrl;

            (string krs, string cel) = PickTarget(customData.Targets);
            Krs = krs;
            CelSzczegolowy = cel;
        }

        private static (string key, string value) PickTarget(Dictionary<string, string> targets)
        {
            if (targets is null || targets.Count == 0)
            {
                throw new InvalidOperationException("Targets list is empty");
            }

            // Picks one key uniformly in a single pass: the nth key replaces the choice with
            // probability 1/n, so with three keys the first survives 1 × 1/2 × 2/3 = 1/3 of the
            // time. The first key always sets chosenKey, so it is non-null after the loop.
            Random random = new();
            string? chosenKey = null;
            int count = 0;
            foreach (string key in targets.Keys)
            {
                count++;
                if (random.Next(count) == 0)
                {
                    chosenKey = key;
                }
            }

            return (chosenKey!, targets[chosenKey!]);
        }

        private class CustomData
        {
            public Guid DistributionId { get; set; }
            public Dictionary<string, string> Targets { get; set; }
            public required string OnlineUrl { get; set; }
        }

        private static readonly string customContent = "{\"distributionId\":\"00000000-0000-0000-0000-000000000000\",\"name\":\"Organic Sample - FS - rezerwowy\",\"onlineUrl\":\"app.sample.example\",\"targets\":{\"0000564708\":\"KT25. Obecność to najcenniejszy dar\"}}";
    }
}
