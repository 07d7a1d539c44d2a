/*
 * Declares how a tooltip is set for each of the two control interface kinds.
 */
namespace CyvaRen.Interface
{
	public interface IRenrodorToolTipInterface
	{
		void SetToolTip(IRenrodorControlInterface control, string message);

		void SetToolTip(IRenrodorControlDataInterface control, string message);
	};
}
