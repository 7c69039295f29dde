/*
 * Says how an update check was started. Unkown is 0, the default.
 */
namespace pHixLink.ProgramUpdate
{
	enum UpdateCheckMode
	{
		Unkown, Silend, StartedByUser
	}
}
