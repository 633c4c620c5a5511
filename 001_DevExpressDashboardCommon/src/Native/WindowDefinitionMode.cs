/*
 * Names nine ways of defining a window: Specific at 0, axis modes at 1 to 4, and group modes at 5
 * to 8. Each value is assigned explicitly, so reordering the members keeps their numbers.
 */
namespace DevExpress.DashboardCommon.Native {

	public enum WindowDefinitionMode {
		Specific = 0,
		Axis1 = 1,
		Axis2 = 2,
		Axis1AndAxis2 = 3,
		Axis2AndAxis1 = 4,
		GroupsInAxis1 = 5,
		GroupsInAxis2 = 6,
		GroupsInAxis1AndAxis2 = 7,
		GroupsInAxis2AndAxis1 = 8
	}
}
