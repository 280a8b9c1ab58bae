/*
 * Copies the orthographic flag of the Projector in ProjectorIn to orthographicOut and fires the
 * default trigger. When there is no Projector, errorMessage is set and Error fires with the output
 * unchanged.
 */
using Obvobex.Elrivik.Runtime;


namespace Obvobex.Elrivik.UnityEngineBlocks
{

	[VisualLogicBlock("orthographic",  "UnityEngine/Projector",   ParentName = "Projector Get")]
	[VisualLogicBlockDescription("Return orthographic (Boolean) property of Projector")]
	public class ProjectororthographicGet : LogicBlock
	{
		public Variable ProjectorIn;
		
		[Parameter(VariableType.OUTPUT, typeof (bool), Name = "orthographic")]
		public Variable orthographicOut;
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
	
			// A non-Projector value turns into null through as, and Unity's == counts a destroyed
			// Projector as null too, so both report "Projector is NULL".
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
				orthographicOut.Value = param0.orthographic;
				ActivateTrigger();
			}	

		}
	}
	
}
