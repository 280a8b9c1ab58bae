/*
 * Provides UnityEngine.Caching.expirationDelay as a pull-style output. The value is fetched
 * whenever the variable is read, not when a trigger runs.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("expirationDelay", @"UnityEngine/Caching", ParentName="Caching Get")]
	[VisualLogicBlockDescription(@"Return expirationDelay (Int32) property of Caching")]
	public class CachingexpirationDelayGet : LogicBlock
	{		
		[ParameterEvents( OnGetValueDelegate = "expirationDelayOut_onGetValue")]
	    public Variable expirationDelay;

	    /// <summary>
	    /// Runs on each read of the variable named in the attribute, so consumers always see the
	    /// current static setting.
	    /// </summary>
	    public void expirationDelayOut_onGetValue(VariableEventArgs args)
	    {
	        args.variableValue = global::UnityEngine.Caching.expirationDelay;			
		}
	}
}
