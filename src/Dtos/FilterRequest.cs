using System.Collections.Generic;

namespace winforms_swapzone.Dtos
{
    /// <summary>
    /// Body of the filter request: the criteria, combined with "any" or "all"
    /// </summary>
    public class FilterRequest
    {
        public List<Criteria> Criteria { get; set; }
        public string DataOption { get; set; }
    }
}
