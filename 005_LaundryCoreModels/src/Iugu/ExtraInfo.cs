/*
 * Plain serialization shape with the same card fields as Data and numeric month and year, but
 * without change notifications or derived values.
 */
using Newtonsoft.Json;

namespace Laundry.Core.Models.Iugu
{
public class ExtraInfo
{
    [JsonProperty("brand")]
    public string Brand { get; set; }

    [JsonProperty("holder_name")]
    public string HolderName { get; set; }

    [JsonProperty("display_number")]
    public string DisplayNumber { get; set; }

    [JsonProperty("bin")]
    public string Bin { get; set; }

    [JsonProperty("month")]
    public long Month { get; set; }

    [JsonProperty("year")]
    public long Year { get; set; }
}
}
