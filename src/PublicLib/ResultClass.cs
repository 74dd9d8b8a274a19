/*
 * Outcome holder: error flag, message text and optional result object.
 */
namespace PublicLib
{
    public class ResultClass
    {
        public bool isError = false;
        public string ResultStr = "";
        public object ResultObject = null;
    }
}
