/*
 * Wraps a single I9102Model instance under the property name fileinfo.
 */
namespace Almenix.Model
{
    public class I3202Model
    {
        public I9102Model fileinfo { get; set; }
    }
}
