namespace Code.business
{
    /// <summary>
    /// The default Outlook contact folders that Contacts can read.
    /// </summary>
    public enum ContactType
    {
        DefaultContacts,
        SuggestedContacts
    }
}
