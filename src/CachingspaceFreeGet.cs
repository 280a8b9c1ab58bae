/*
 * Provides UnityEngine.Caching.spaceFree as an output that is read lazily. The value is requested
 * from Unity at each access, with no trigger involved.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("spaceFree", @"UnityEngine/Caching", ParentName="Caching Get")]
	[VisualLogicBlockDescription(@"Return spaceFree (Int64) property of Caching")]
	public class CachingspaceFreeGet : LogicBlock
	{		
		[ParameterEvents( OnGetValueDelegate = "spaceFreeOut_onGetValue")]
	    public Variable spaceFree;

	    /// <summary>
	    /// This name must stay equal to the string in the attribute.
	    /// </summary>
	    public void spaceFreeOut_onGetValue(VariableEventArgs args)
	    {
	        args.variableValue = global::UnityEngine.Caching.spaceFree;			
		}
	}
}
