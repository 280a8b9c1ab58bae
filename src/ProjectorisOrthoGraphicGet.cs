/*
 * Outputs the isOrthoGraphic flag of the Projector in ProjectorIn through isorthographicOut, then
 * fires the default trigger. An empty or wrongly typed input sets errorMessage and fires Error.
 */
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{

	[VisualLogicBlockDescription("Return isOrthoGraphic (Boolean) property of Projector")]
	[VisualLogicBlock("isOrthoGraphic",  "UnityEngine/Projector",   ParentName = "Projector Get")]
	public class ProjectorisOrthoGraphicGet : LogicBlock
	{
		public Variable ProjectorIn;
		
		[Parameter(VariableType.OUTPUT, typeof (bool), Name = "isOrthoGraphic")]
		public Variable isorthographicOut;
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
	
			// The as cast turns a value of another type into null, and Unity's == also treats a
			// destroyed Projector as null. All of these end on Error with the flag unread.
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
				isorthographicOut.Value = param0.isOrthoGraphic;
				ActivateTrigger();
			}	

		}
	}
	
}
