/*
 * JSON shape of one order: a numeric id, the status and date kept as strings, and the products it
 * contains.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace Selrino.Models
{
    public class Order
    {
        [JsonPropertyName("order_id")]
        public int Id { get; set; }
        [JsonPropertyName("order_status")]
        public string Status { get; set; }
        [JsonPropertyName("order_date")]
        public string Date { get; set; }
        [JsonPropertyName("products")]
        public List<Product> products { get; set; }

    }
}
