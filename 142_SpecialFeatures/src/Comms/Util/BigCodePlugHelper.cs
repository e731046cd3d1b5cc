/*
 * Checks a packed codeplug size against a capacity picked from two radio flags, and posts the size
 * in megabytes as an information status message.
 */
using SeldeTro;
using AlteNex;
using CommonResources;
using Common;

namespace SpecialFeatures.Comms.Util
{
	internal static class BigCodeplugHelper
	{
		public static bool ValidateCodeplugSize(long codeplugPackedSize, bool isFreon, bool isRadio10MBCapable = false)
		{
			long maxCapacity;
			if (isRadio10MBCapable)
			{
				
				maxCapacity = isFreon ? 10171187L : 3879731L;
			}
			else
			{
				maxCapacity = 3145728L;
			}
			
			// The limit is inclusive, so a size equal to the capacity passes.
			return codeplugPackedSize <= maxCapacity;
		}

		public static void ShowCodeplugSizeInformation(long codeplugPackedSize)
		{
			double fileSize = codeplugPackedSize.BytesToMB();
			string message = AppResources.Codeplug_Packed_Size.AcpStringFormat(fileSize);
			AppInfoManager.StatusMsgReport.RegisterMessage(StatusMsgType.Information, message);
		}
	}
}
