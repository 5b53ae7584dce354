/*
 * Rewired controller template exposing three pedal axes: left, right and slide.
 */
using System.Runtime.CompilerServices;

namespace Rewired
{
	public interface IFlightPedalsTemplate : IControllerTemplate
	{
		IControllerTemplateAxis leftPedal { get; }

		IControllerTemplateAxis rightPedal { get; }

		IControllerTemplateAxis slide { get; }
	}
}
