/// <summary>
/// Four purchase resolutions, numbered 0 (success) through 3 (cancelled).
/// </summary>
public enum GADInAppResolution
{
	RESOLUTION_SUCCESS,
	RESOLUTION_FAILURE,
	RESOLUTION_INVALID_PRODUCT,
	RESOLUTION_CANCELLED
}
