/*
 * Builds one device command from a run of speech records; the caller's index carries the position
 * from one call to the next.
 */
using System.Windows.Forms;

namespace CT2ManagementTool
{
	public partial class frmMain : Form
	{
		private void SendSpeechRecords(int numOfRecords, ref int currentIndex, int maxLength)
		{
            string text = null;
			if (currentIndex < maxLength)
			{
				// The count drops even after the records run out, so asking for 3 with one left
				// sends that record and then two line breaks.
				while (numOfRecords > 0)
				{
					if (currentIndex < maxLength)
					{
						text += m_SpeechData[currentIndex];
						currentIndex++;
					}
					numOfRecords--;
					if (numOfRecords > 0)
					{
                        text += "\r\n";
					}
				}
				Ct2.SendCt2Command(ref m_Ct2ApplicationInfo, text);
			}
		}
	}
}
