/*
 * Calls UnityEngine.Caching.CleanCache and stores its boolean result. The flow then branches to
 * the default trigger on true or to FALSE on false.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("CleanCache", @"UnityEngine/Caching", ParentName="Caching Do")]
	[VisualLogicBlockDescription(@"Caching.CleanCache()

Output parameters:
 - result (Boolean)
")]
	public class CachingCleanCacheDo : LogicBlock
	{
		[Parameter(VariableType.Output, typeof(bool), Name = "result")]
		public Variable result;
		
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger(@"TRUE");
			RegisterOutputTrigger(@"FALSE");
		}
		
		[EntryTrigger()]
		public void In()
		{
		    result.Value = global::UnityEngine.Caching.CleanCache();
		    // The branch reads result back from the variable rather than from a local, so result
		    // must hold a boxed bool at this point.
		    if ((bool)result.Value)
		    {
		        ActivateTrigger();
		    }
		    else
		    {
		        ActivateTrigger(@"FALSE");
		    }
			
		}
	}
}
