/*
 * Passes a url and version to UnityEngine.Caching.MarkAsUsed, stores the boolean it returns in
 * result, and echoes both inputs to their outputs. The block then branches on that result, firing
 * the default trigger for true and FALSE for false.
 */
using System;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlockDescription(@"Caching.MarkAsUsed()

Input parameters:
 - url (String)
 - version (Int32)

Output parameters:
 - url (String)
 - version (Int32)
 - result (Boolean)
")]
	[VisualLogicBlock("MarkAsUsed", @"UnityEngine/Caching", ParentName="Caching Do")]
	public class CachingMarkAsUsedDo : LogicBlock
	{		
		public Variable urlIn;
		
		public Variable urlOut;
		
		public Variable versionIn;
		
		public Variable versionOut;
		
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
		    // The call happens first, so an exception from the casts or the call leaves the
		    // outputs untouched and fires no trigger.
		    result.Value = global::UnityEngine.Caching.MarkAsUsed((string)urlIn.Value,(int)versionIn.Value);
		    urlOut.Value = urlIn.Value;
		    versionOut.Value = versionIn.Value;
		    // result is unboxed again here, and it holds a bool from the assignment above.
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
