/*
 * Carries a signinoutb object whose sign time and sign number are both plain strings.
 */
namespace Almenix.Model
{
    public class I9001Model
    {
        public I9001SigninoutbModel signinoutb { get; set; }
    }

    public class I9001SigninoutbModel
    {
        public string sign_time { get; set; }

        public string sign_no { get; set; }
    }
}
