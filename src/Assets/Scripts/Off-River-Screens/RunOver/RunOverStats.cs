using UnityEngine;
using UnityEngine.UI;

namespace Menu.RunOver {
public class RunOverStats : MonoBehaviour
{

		// Use this for initialization
		void Start ()
		{
				
		}
		
	
}
}
