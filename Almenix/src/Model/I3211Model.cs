/*
 * Wraps a single string, task_key, and has no other members.
 */
namespace Almenix.Model
{
    public class I3211Model
    {
        public string task_key { get; set; }
    }
}
