using System.Collections.Generic;

namespace winforms_swapzone.Dtos.Base
{
    /// <summary>
    /// One page of a paged listing, with the number of pages of the whole listing
    /// </summary>
    public class PageResult<T>
    {
        public List<T> Content { get; set; }
        public int TotalPages { get; set; }
    }
}
