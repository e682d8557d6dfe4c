/*
 * Declares two nested enumerations with fixed integer codes: eleven value kinds from String to
 * Obj, and three lock levels.
 */
using System;

namespace PlayerIOClient.Internal
{
	public abstract partial class PlayerIOInternal
	{
        public enum ValueType
		{
			String = 0,
			Int = 1,
			UInt = 2,
			Long = 3,
			Bool = 4,
			Float = 5,
			Double = 6,
			ByteArray = 7,
			DateTime = 8,
			Array = 9,
			Obj = 10
		}

        public enum SyncValueLock
		{
			NoLocks = 0,
			LockIndividual = 1,
			LockAll = 2
		}
	}
}
