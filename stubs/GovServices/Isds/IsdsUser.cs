namespace WelreNex.Gov.StandIn
{
    /// <summary>
    /// A user who logs in to a data box of the stand-in (from data/isds-boxes.xml).
    /// </summary>
    internal sealed record IsdsUser(string Login, string Password, string Name, string Type, string PasswordExpires, IsdsBox Box);
}
