namespace Outlook.ProfileConfiguration
{
    /// <summary>
    /// HTTP verbs sent by <see cref="SimpleWeb"/>, by name in upper case.
    /// </summary>
    public enum HttpMethod
    {
        Get,
        Post
    }
}
