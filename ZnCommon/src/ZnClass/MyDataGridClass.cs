/*
 * An empty class with no members.
 */
namespace ZnCommon.ZnClass {
    public class MyDataGridClass {
    }
}
