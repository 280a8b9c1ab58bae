/*
 * Writes aspectRatioIn onto the Projector in ProjectorIn, passes that same Projector to
 * ProjectorOut and fires the default trigger. A missing Projector sets errorMessage and fires
 * Error, and nothing is changed.
 */
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{

	[VisualLogicBlock("aspectRatio",  "UnityEngine/Projector",   ParentName = "Projector Set")]
	[VisualLogicBlockDescription("Sets aspectRatio (Single) property of Projector")]
	public class ProjectoraspectRatioSet : LogicBlock
	{
		public Variable ProjectorIn;
		public Variable aspectRatioIn;
		
		public Variable ProjectorOut;
		[Parameter(VariableType.OUTPUT, typeof (string), Name = "Error Message")]
		public Variable errorMessage;
	
		public override void OnInitializeDefaultData()
		{
			RegisterOutputTrigger ("Exit");
			RegisterOutputTrigger ("Error");
		}
		
		[EntryTrigger]
		public void In()
		{
			bool toState = (bool)true;
	
			var param0 = ProjectorIn.Value as UnityEngine.Projector;
			bool isNull = (param0 == null);
			
			if (isNull)
			{
				errorMessage.Value = "Projector is NULL"; 
				ActivateTrigger("Error");
				return;
			}

			if(!isNull == toState)
			{
				// The unboxing cast needs a boxed float. A boxed double or int throws
				// InvalidCastException instead of converting, and null throws
				// NullReferenceException.
				param0.aspectRatio = (float)aspectRatioIn.Value;
				// This is the same reference, not a copy, so later blocks see the new ratio.
				ProjectorOut.Value = param0;
				ActivateTrigger();
			}	

		}
	}
	
}
