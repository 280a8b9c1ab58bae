/*
 * Exposes UnityEngine.Caching.ready as an output evaluated each time it is read. It has no
 * triggers of its own.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("ready", @"UnityEngine/Caching", ParentName="Caching Get")]
	[VisualLogicBlockDescription(@"Return ready (Boolean) property of Caching")]
	public class CachingreadyGet : LogicBlock
	{		
		[ParameterEvents( OnGetValueDelegate = "readyOut_onGetValue")]
	    public Variable ready;

	    /// <summary>
	    /// Bound by name through the attribute above, and it returns the live property on every
	    /// call.
	    /// </summary>
	    public void readyOut_onGetValue(VariableEventArgs args)
	    {
	        args.variableValue = global::UnityEngine.Caching.ready;			
		}
	}
}
