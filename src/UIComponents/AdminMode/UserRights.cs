/*
 * Access levels, valued 0 (NoPermission) through 4 (AllPermissions) in declaration order.
 */
namespace pHixLink.UIComponents.AdminMode
{
    public enum UserRights
    {
        NoPermission,
        Read_Only,
        ReadAndWrite,
        ReadAndWriteUsr,
        AllPermissions
    }
}
