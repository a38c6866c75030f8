/*
 * Component with no members of its own.
 */
using UnityEngine;
using UnityEngine.UI;

public class SelectKayakPanel: MonoBehaviour
{
	

}
