using System;

namespace winforms_swapzone.Dtos
{
    /// <summary>
    /// An item with its category and its owner; the property names are the grid's column names
    /// </summary>
    public class ItemDetailsDto
    {
        public int Id { get; set; }
        public string Designation { get; set; }
        public string Description { get; set; }
        public DateTime CreationDate { get; set; }
        public DateTime LastUpdateDate { get; set; }
        public bool IsActive { get; set; }
        public string CategoryName { get; set; }
        public string userFirstName { get; set; }
        public string userLastName { get; set; }
        public string userEmail { get; set; }
    }
}
