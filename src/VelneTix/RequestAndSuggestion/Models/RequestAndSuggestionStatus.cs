/*
 * Ten request states numbered by order; Cancel is 0 and CorruptRecord is 9, so inserting a member
 * shifts later numbers.
 */
namespace VelneTix.RequestAndSuggestion.Models
{
    public enum RequestAndSuggestionStatus
    {
        Cancel,
        Completed,
        UnderReview,
		NewMessage,
		Readed,
		Answered,
		PutOnHold,
		WillBeEvaluated,
        Discussed,
		CorruptRecord
	}
}
