namespace WelreNex.Gov.Mpsv
{
    /// <summary>
    /// Požadavek na službu příjmů zaměstnanců (hlášení příjmů zaměstnanců zaměstnavatelem).
    /// </summary>
    public sealed class MpsvEmployeeIncomeServiceRequest : MpsvServiceRequest
    {
    }
}
