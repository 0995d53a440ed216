namespace WelreNex.Gov.Isds
{
    /// <summary>
    /// Odpověď na ověření přihlašovacích údajů; úspěšné přihlášení má stav "0000".
    /// </summary>
    public sealed class IsdsServiceCheckLoginResponse : IsdsServiceResponse
    {
    }
}
