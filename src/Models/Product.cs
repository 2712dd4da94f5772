/*
 * JSON shape of a product, plus getters that read the first entry of its nested lists.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;
using static System.Net.WebRequestMethods;

namespace Selrino.Models
{
    public class Product
    {
        [JsonPropertyName("product_id")]
        public int Id { get; set; }
        [JsonPropertyName("product_name")]
        public string Name { get; set; }

        [JsonPropertyName("price")]
        public string Price { get; set; }
        [JsonPropertyName("product_image")]
        public string Image { get; set; }

        /// <summary>
        /// These getters expect non-null Attributes and Categories lists with at least one entry;
        /// otherwise they throw.
        /// </summary>
        public string Size => Attributes.Size[0];
        public string Creator => Attributes.Creator[0];
        public string Version => Attributes.Version[0];
        public string Category => Categories[0];

        /// <summary>
        /// Null when Downloads is empty, but a null Downloads list throws instead.
        /// </summary>
        public string DownloadUrl => Downloads.FirstOrDefault()?.file;

        [JsonPropertyName("categories")]
        public List<string> Categories { get; set; }
        [JsonPropertyName("attributes")]
        public Attributes Attributes { get; set; }
        [JsonPropertyName("downloads")]
        public List<Download> Downloads { get; set; }
        public List<string> FolderUninstallPath => Attributes.FolderUninstallPath;
        /// <summary>
        /// Unlike FolderUninstallPath, a missing list becomes an empty one, so callers need no null
        /// check.
        /// </summary>
        public List<string> ActivateSourcePath => Attributes.ActivateSourcePath ?? new List<string>();
        /// <summary>
        /// Empty string when the destination list is null or empty, since a null Count compares
        /// false with 0.
        /// </summary>
        public string ActivateDestinationPath => ActivateDestinationPaths?.Count > 0 ? ActivateDestinationPaths.FirstOrDefault() : string.Empty;
        public List<string> ActivateDestinationPaths => Attributes.ActivateDestinationPath;
        public int Sno { get; set; }
    }
}
