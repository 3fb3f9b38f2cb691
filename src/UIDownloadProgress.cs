/*
 * Shows update text on a progress widget: DownloadProgress writes the stored prefix plus
 * received*100/total as a whole percent (512 of 2048 gives 25%), and a finished DownloadState
 * destroys the object.
 */
using UnityEngine;
public class UIDownloadProgress : MonoBehaviour {

	[SerializeField]
	private UIProgressBar progress;
	
	[SerializeField]
	private UILabel upgradeInfo; 

	[SerializeField]
	private UILabel upgradeTips; 
	string downloadTip;
	public void SetDownloadTip(string tip){
		downloadTip = tip;
	}

	public void SetTips(string tip){
		upgradeTips.text = tip;
	}
	public void DownloadProgress(long receiveDataLen,long totalDataLen){
		upgradeInfo.text = downloadTip +receiveDataLen * 100 / totalDataLen +"%";
	}

	public void DownloadState(bool finish, bool error, string info)
	{
		if(finish){
			Destroy(this.gameObject);	
		}
	}
}
