/*
 * Name, help and info texts for one function; this class is also the base of
 * FirstLevelTextResourceGetModel.
 */
namespace IdokladSdk.Internal.Models.Billing
{
    public class SecondLevelTextResourceGetModel
    {
        public string FunctionName { get; set; }

        public string FunctionHelp { get; set; }

        public string FunctionInfo { get; set; }
    }
}
