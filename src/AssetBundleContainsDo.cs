/*
 * Exposes AssetBundle.Contains as a visual logic block with a true/false branch. In reads the
 * bundle and the name from the input variables and stores the boolean answer in result. It copies
 * the name to nameOut and then branches on the answer.
 */
using UnityEngine;
using Obvobex.Elrivik.Runtime;

namespace Obvobex.Elrivik.UnityEngineBlocks
{
	[VisualLogicBlock("Contains", "UnityEngine/AssetBundle", ParentName = "AssetBundle Do")]
	[VisualLogicBlockDescription ("AssetBundle.Contains()\r\n\r\nInput parameters:\r\n - AssetBundle Instance (AssetBundle)\r\n - name (String)\r\n\r\nOutput parameters:\r\n - name (String)\r\n - result (Boolean)\r\n")]
	public class AssetBundleContainsDo : LogicBlock
	{
		public Variable AssetBundleIn;
		[Parameter(VariableType.Out, typeof(string), Name="Error Message")]
		public Variable errorMessage;
		[Parameter(VariableType.In, typeof(string), Name="name")]
		public Variable nameIn;
		[Parameter(VariableType.Out, typeof(string), Name="name")]
		public Variable nameOut;
		[Parameter(VariableType.Out, typeof(bool), Name="result")]
		public Variable result;

		public override void OnInitializeDefaultData ()
		{
			base.RegisterOutputTrigger ("TRUE");
			base.RegisterOutputTrigger ("FALSE");
		}

		[EntryTrigger]
		public void In ()
		{
			// A direct cast is used. A value of another type throws InvalidCastException, and a
			// null bundle makes the Contains call throw, so neither case reaches a trigger.
			var i0 = (UnityEngine.AssetBundle)AssetBundleIn.Value;
			result.Value = i0.Contains((string)nameIn.Value);
			nameOut.Value = nameIn.Value;
			// Both outputs are written before branching, so whichever path runs can read them.
			// True takes the parameterless trigger call and false takes "FALSE".
			if((bool)result.Value)
				base.ActivateTrigger ();
			else
				base.ActivateTrigger ("FALSE");
		}
	}
}
