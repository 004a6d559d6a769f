/*
 * Base type for field limits. Its static createInstance reads the data type code from slot 0 of
 * the raw array and picks the matching subclass. Most types are decoded from slot 1 through
 * ARTypeMgr. Diary, time and time-of-day limits are given the whole raw array through their own
 * constructors. An unknown type code gives a NullLimit.
 */
using System;
using System.Runtime.InteropServices;

namespace DORVIMEX.ARSystem
{
	[Guid("a92e9a0d-b821-42ba-a935-880f4e909eef")]
	[ComVisible(false)]
	[ClassInterface(ClassInterfaceType.AutoDual)]
	[ProgId("DORVIMEX.ARSystem.Limit")]
	public abstract class Limit
	{
		public Limit ()
		{
			
		}

		/// <summary>
		/// Ignores both arguments; subclasses that decode raw data do it themselves.
		/// </summary>
		internal Limit(object[] rawData, DORVIMEX.ARSystem.Server server)
		{
		}

		internal static Limit createInstance(object[] rawData, DORVIMEX.ARSystem.Server server)
		{
			// Convert.ToUInt32 throws if slot 0 cannot be converted, so a bad code fails here
			// instead of reaching the NullLimit fallback.
			switch (Convert.ToUInt32(Util.GetAt(rawData, 0)))
			{
				case (uint)ARStatusList.DataType.integerType:
					return (Limit) ARTypeMgr.Instance.ObjectFromVariant(typeof(IntegerLimit), rawData[1], server);

				case (uint)ARStatusList.DataType.realType:
					return (Limit) ARTypeMgr.Instance.ObjectFromVariant(typeof(RealLimit), rawData[1], server);


				case (uint)ARStatusList.DataType.charType:
					return (Limit) ARTypeMgr.Instance.ObjectFromVariant(typeof(CharacterLimit), rawData[1], server);

				case (uint)ARStatusList.DataType.diaryType:
					return new DiaryLimit(rawData, server);

				case (uint)ARStatusList.DataType.enumType:
				// Enum and bitmask fields share one limit shape. For example, a raw array holding
				// the bitmaskType code decodes slot 1 as a SelectionLimit.
				case (uint)ARStatusList.DataType.bitmaskType:
					return (Limit)ARTypeMgr.Instance.ObjectFromVariant(typeof(SelectionLimit), rawData[1], server);

				case (uint)ARStatusList.DataType.timeType:
					return new DateTimeLimit(rawData, server);

				case (uint)ARStatusList.DataType.decimalType:
					return (Limit) ARTypeMgr.Instance.ObjectFromVariant(typeof(DecimalLimit), rawData[1], server);

				case (uint)ARStatusList.DataType.attachType:
					return (Limit) ARTypeMgr.Instance.ObjectFromVariant(typeof(AttachmentLimit), rawData[1], server);

				case (uint)ARStatusList.DataType.currencyType:
					return (Limit) ARTypeMgr.Instance.ObjectFromVariant(typeof(CurrencyLimit), rawData[1], server);

				case (uint)ARStatusList.DataType.dateType:
					return (Limit) ARTypeMgr.Instance.ObjectFromVariant(typeof(DateOnlyLimit), rawData[1], server);

				case (uint)ARStatusList.DataType.timeOfDayType:
					return new TimeOnlyLimit(rawData, server);
				case (uint)ARStatusList.DataType.tableType:
					return (Limit) ARTypeMgr.Instance.ObjectFromVariant(typeof(TableLimit), rawData[1], server);

				case (uint)ARStatusList.DataType.columnType:
					return (Limit) ARTypeMgr.Instance.ObjectFromVariant(typeof(ColumnLimit), rawData[1], server);				
						
			}

			// Reached for any data type code not matched above, so callers always get a Limit
			// object and never null.
			return new NullLimit();
		}
	}
}
