/*
 * Exposes UnityEngine.Caching.maximumAvailableDiskSpace as a read-on-demand output. The getter
 * below is wired to the variable through the attribute's method name.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("maximumAvailableDiskSpace", @"UnityEngine/Caching", ParentName="Caching Get")]
	[VisualLogicBlockDescription(@"Return maximumAvailableDiskSpace (Int64) property of Caching")]
	public class CachingmaximumAvailableDiskSpaceGet : LogicBlock
	{		
		[ParameterEvents( OnGetValueDelegate = "maximumAvailableDiskSpaceOut_onGetValue")]
	    public Variable maximumAvailableDiskSpace;

	    /// <summary>
	    /// Each read of the variable queries the property anew, so the value is never cached by the
	    /// block.
	    /// </summary>
	    public void maximumAvailableDiskSpaceOut_onGetValue(VariableEventArgs args)
	    {
	        args.variableValue = global::UnityEngine.Caching.maximumAvailableDiskSpace;			
		}
	}
}
