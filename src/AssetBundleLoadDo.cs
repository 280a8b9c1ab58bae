/*
 * Exposes the one-argument AssetBundle.Load as a visual logic block. In checks the bundle input
 * first. A missing bundle yields a message and the "Error" trigger. Otherwise the block loads the
 * named object into result, copies the name to nameOut, and fires the default trigger.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Load", "UnityEngine/AssetBundle", ParentName = "AssetBundle Do")]
	[VisualLogicBlockDescription ("AssetBundle.Load()\r\n\r\nInput parameters:\r\n - AssetBundle Instance (AssetBundle)\r\n - name (String)\r\n\r\nOutput parameters:\r\n - name (String)\r\n - result (UnityEngine.Object)\r\n")]
	public class AssetBundleLoadDo : LogicBlock
	{
		public Variable AssetBundleIn;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(string), Name="name")]
		public Variable nameIn;
		[Parameter(VariableType.Out, typeof(string), Name="name")]
		public Variable nameOut;
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			base.RegisterOutputTrigger ("Exit");
			base.RegisterOutputTrigger ("Error");
		}
        
        [EntryTrigger]
		public void In ()
		{
			// The as cast yields null for an empty value or one of another type. Unity's
			// overloaded equality also treats a destroyed bundle as null, so all three cases take
			// the Error path.
			var i0 = AssetBundleIn.Value as UnityEngine.AssetBundle;
			if (i0 == null) {
				errorMessage.Value = "AssetBundle Instance is NULL";
				base.ActivateTrigger ("Error");
			} else {
				// The outputs are set before the trigger fires, so the next block reads the loaded
				// object.
				result.Value = i0.Load((string)nameIn.Value);
				nameOut.Value = nameIn.Value;
				base.ActivateTrigger ();
			}
}
	}
}
