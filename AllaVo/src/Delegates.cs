/*
 * Signatures for showing an analyzer result and for closing a form.
 */
namespace AllaVo
{
	using RealFFT;

	public delegate void UpdateScreenDelegate(AnalyzerResult result);
	public delegate void DelegateCloseForm();
}
