namespace WelreNex.Gov.Mpsv
{
    /// <summary>
    /// Požadavek na službu informací o zaměstnávání cizinců.
    /// </summary>
    public sealed class MpsvForeignersServiceRequest : MpsvServiceRequest
    {
    }
}
