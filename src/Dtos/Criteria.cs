namespace winforms_swapzone.Dtos
{
    /// <summary>
    /// One filter criterion: the field's key, the operation ("cn": contains) and the value
    /// </summary>
    public class Criteria
    {
        public string Key { get; set; }
        public string Operation { get; set; }
        public string Value { get; set; }

        public Criteria(string key, string operation, string value)
        {
            Key = key;
            Operation = operation;
            Value = value;
        }
    }
}
