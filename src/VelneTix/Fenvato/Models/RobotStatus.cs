/*
 * Seventeen robot states numbered 0 to 16 by order, running from Disabled through faults,
 * intervention, factory return and repair to TestCompleted.
 */
namespace VelneTix.Fenvato.Models
{
	public enum RobotStatus
	{
		Disabled,
		Active,
		ServiceIsChecking,
		ErrorOccurred,
		RemoteControlAwaitingApproval,
        RemoteControlIsProvided,
		OnSiteInterventionIsPlanned,
		OnSiteInterventionWasUndertaken,
		OnSiteInterventionIsCarriedOut,
		RobotCargoIsPlanned,
		TheCargoIsPlannedToPickUpTheRobot,
		TheRobotArrivedAtTheFactory,
		UnderEvaluation,
		UnderRepair,
		LatestTest,
		RobotHasBeenShipped,
		TestCompleted
	}
}
