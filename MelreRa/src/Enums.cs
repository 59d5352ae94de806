/*
 * Four memberless enums typing method arguments; literal 0 converts to each.
 */
namespace MelreRa
{
	public enum enum_EPS_TRANS_CODE_TYPE
	{
	}

	public enum enumEPS_PERIODO
	{
	}

	public enum enumPAYMENT_TYPE
	{
	}

	public enum enumEPS_ALIGNLIGHT
	{
	}
}
