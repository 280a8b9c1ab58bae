/*
 * Exposes UnityEngine.Caching.spaceOccupied as a pull-style output. The figure is read from Unity
 * whenever the variable's value is requested.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("spaceOccupied", @"UnityEngine/Caching", ParentName="Caching Get")]
	[VisualLogicBlockDescription(@"Return spaceOccupied (Int64) property of Caching")]
	public class CachingspaceOccupiedGet : LogicBlock
	{		
		[ParameterEvents( OnGetValueDelegate = "spaceOccupiedOut_onGetValue")]
	    public Variable spaceOccupied;

	    /// <summary>
	    /// Connected through the attribute's method-name string. It returns the property as it
	    /// stands at the moment of the read.
	    /// </summary>
	    public void spaceOccupiedOut_onGetValue(VariableEventArgs args)
	    {
	        args.variableValue = global::UnityEngine.Caching.spaceOccupied;			
		}
	}
}
