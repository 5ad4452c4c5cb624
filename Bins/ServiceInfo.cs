/*
 * Wraps a single service name in a settable property, with a parameterless constructor and one
 * that sets the name.
 */
namespace Bins
{
    public class ServiceInfo
    {
        private string _servicename;
        public string Servicename
        {
            get { return _servicename; }
            set { _servicename = value; }
	}
        public ServiceInfo() { }
        public ServiceInfo(string servicename)
        {
            this.Servicename = servicename;
        }
	}
}
