using Code.api;

namespace Code
{
    /// <summary>
    /// A text and a value for list and combo boxes, which show the text (Key).
    /// </summary>
    public class ListItem
    {
        public string Key { get; set; }
        public string Value { get; set; }
        public ContactInfo ContactInfo { get; set; }

        public ListItem(string key, string value)
        {
            Key = key;
            Value = value;
        }

        public override string ToString()
        {
            return Key;
        }
    }
}
