/*
 * Exposes UnityEngine.Caching.enabled as an output that is computed on demand. The block has no
 * triggers and no entry point.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("enabled", @"UnityEngine/Caching", ParentName="Caching Get")]
	[VisualLogicBlockDescription(@"Return enabled (Boolean) property of Caching")]
	public class CachingenabledGet : LogicBlock
	{		
		[Parameter(VariableType.Output, typeof(bool), Name = "enabled")]
		[ParameterEvents( OnGetValueDelegate = "enabledOut_onGetValue")]
	    public Variable enabled;

	    /// <summary>
	    /// The attribute names this method by string, so the two must be renamed together. It reads
	    /// the live property each time the variable's value is requested.
	    /// </summary>
	    public void enabledOut_onGetValue(VariableEventArgs args)
	    {
	        args.variableValue = global::UnityEngine.Caching.enabled;			
		}
	}
}
