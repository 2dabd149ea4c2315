/*
 * Plain data holder for one asset bundle's name, md5 and url.
 */
using UnityEngine;

public	class AssetBundleData{
	public	string	name;
	public	string	md5;
	public	string	url;
}
