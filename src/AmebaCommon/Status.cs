/*
 * Result codes of the actions (Peta.Do, Like.Do, Follow, Now.Do, Register): success is positive,
 * the image-number request is zero, and each failure is negative.
 */
namespace AmebaCommon
{
	class Status
	{
		public const int SUCCESS = 1;
		public const int INUMBER = 0;
		public const int DENIED = -1;
		public const int ALREADY = -2;
		public const int ERROR = -3;
		public const int LIMIT = -4;
		public const int LIMIT_MAX = -5;
	}
}
