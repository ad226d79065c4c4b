/*
 * Carries one integer result and round-trips it through the text "InstallIISResult:<n>": ToString
 * writes it and Parse reads it back.
 */
using System.Text.RegularExpressions;

namespace Sollaren.S3Api.WebSetup.CustomActions
{
    public class CustomActionResult
    {
        public int InstallIISResult { get; set; }

		public override string ToString()
		{
            return $"{nameof(InstallIISResult)}:{InstallIISResult}";
		}

        public CustomActionResult(int installIISResult)
        {
            InstallIISResult = installIISResult;
        }

        public static CustomActionResult Parse(string str)
		{
            var regex = new Regex(@"InstallIISResult:(\d*)");
            var match = regex.Match(str);
            // Null when the label is absent or has no digits, which \d* still matches;
            // "InstallIISResult:3" gives 3.
            if(match.Success && match.Groups.Count>1 && int.TryParse(match.Groups[1].Value,out var installIISResult))
            {
                return new CustomActionResult(installIISResult);
            }
            return null;
		}
    }
}
