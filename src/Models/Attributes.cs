/*
 * JSON shape of a product's attribute block, where every field arrives as a list of strings.
 * Product reads the first entry of several of these lists and exposes the path lists directly.
 */
using System;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Selrino.Models
{
    public class Attributes
    {
        [JsonPropertyName("creator")]
        public List<string> Creator { get; set; }
        [JsonPropertyName("version")]
        public List<string> Version { get; set; }
        [JsonPropertyName("size")]
        public List<string> Size { get; set; }
        [JsonPropertyName("folder_uninstallpath")]
        public List<string> FolderUninstallPath { get; set; }
        [JsonPropertyName("activate_sourcepath")]
        public List<string> ActivateSourcePath { get; set; }
        [JsonPropertyName("activate_destinationpath")]
        public List<string> ActivateDestinationPath { get; set; }

    }
}
