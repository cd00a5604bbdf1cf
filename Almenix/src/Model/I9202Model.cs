/*
 * Wraps an I9203Model reply under wrapperResponse, which adds one level of nesting around code,
 * type, message and data.
 */
using System.Windows.Forms;

namespace Almenix.Model
{
    public class I9202Model
    {
        public I9203Model wrapperResponse { get; set; } 
    }
}
