/*
 * Plain user record with code, API key and status properties.
 */
namespace ROServerService
{
    public class User
    {        
        public string Code { get; set; }
        public string APIKey { get; set; }
        public string Status { get; set; }
    }
}
