/*
 * Spawns cloudsNum Cloud instances under this transform with one shared signed speed, and recycles
 * each one when it reports fade-out completion by respawning it with whatever speed is current.
 * With windDeriction set to both, Update flips the direction every windPeriod seconds and pushes
 * the new speed to every existing cloud.
 */
using  UnityEngine;
using System.Collections.Generic;

/// <summary>
/// 异国云功能
/// </summary>
public class CloudFlyAround : MonoBehaviour {

    public int cloudsNum;
    public bool debugSpeed;//调试用的，可以改运行中速度
    public float debugSpeedNum;
    public float speedMax;
    public float speedMin;
    public int cloudDepth;
    public int windPeriod = 60;

    public enum FlyDeriction
    {
        flyToLeft = 0,
        flyToRight = 1,
        both = 2,
    }

    ///方向改变
    public FlyDeriction windDeriction = FlyDeriction.both;
    //风头数据
    public Cloud Prefab;
    private readonly List< Cloud> realClouds = new List<Cloud>();

    private float currentSpeed = 0;

    private float _windLast = 0f;
    /// <summary>
    /// 进入游戏时候，生成 cloudsNum 片云
    /// </summary>
    void Start()
    {
        currentSpeed = calcSpeed();
        if (windDeriction == FlyDeriction.flyToLeft)
        {//往左飞
            currentSpeed *= -1;
        }
        else if (windDeriction == FlyDeriction.both)
        {//双向飞
            // A roll below 50 reverses the direction, so the both setting starts on a random side.
            int roll = Utils.Random(1, 100);
            if (roll < 50)
            {
                currentSpeed *= -1;
            }        
        }

        // Stores the signed speed back, so with debugSpeed on, later calcSpeed calls return this
        // value.
        debugSpeedNum = currentSpeed;

        realClouds.Clear();

        //移动初始化
        for (int x = 0; x < cloudsNum; x++)
        {
            CreateCloud(currentSpeed);
        }
    }

    public void CreateCloud(float speed)
    {
        Cloud curCloud = Instantiate(Prefab) as Cloud;
        curCloud.transform.parent = this.transform;
        curCloud.transform.localPosition = Vector3.zero;
        curCloud.OnFadeOutComplete += OnFadeOutComplete;
        curCloud.transform.localScale = Vector3.one * Random.Range(0.7f, 1.01f);
        // InitCloud resets the phase to FadingIn but not the colour, so alpha is zeroed right
        // after to make the fade start from transparent; the lifetime is drawn by Utils.Random
        // between 15 and 25 seconds.
        curCloud.InitCloud(speed, cloudDepth, Utils.Random(15, 25));


        var color = new Color(curCloud.ColorFadeIn.r, curCloud.ColorFadeIn.g, curCloud.ColorFadeIn.b, 0);
            curCloud.CloudPrefab.color = color;
        //早就随机产生了速度
        realClouds.Add(curCloud);


    }

    //云彩飞出屏幕的回调
    private void OnFadeOutComplete(Cloud cloud)
    {       
        // Recycled clouds take the latest currentSpeed, so after a wind change every respawned
        // cloud follows it.
        cloud.ReBorn(currentSpeed);
        var color = new Color(cloud.ColorFadeIn.r, cloud.ColorFadeIn.g, cloud.ColorFadeIn.b, 0);
            cloud.CloudPrefab.color = color;
        
    }

    private void Update()
    {
        if(windDeriction ==  FlyDeriction.both)
        {
            _windLast += Time.deltaTime;
            if(_windLast > windPeriod)
            {
                // Subtracting keeps the overshoot, e.g. 60.02 s with a 60 s period leaves 0.02 s
                // toward the next change.
                _windLast -= windPeriod;
                float sp = calcSpeed();               
                // A fresh magnitude is drawn and given the opposite sign of the old speed.
                currentSpeed = currentSpeed > 0 ? -sp : sp;
                foreach (var cCloud in realClouds)
                {
                    var c = cCloud.CloudPrefab.GetComponent<Cloud>();
                    c.SetSpeed(currentSpeed);
                }

            }
        }
        
    }

    public float calcSpeed()
    {
        float speed;
        if (debugSpeed)
        {
            speed = debugSpeedNum;
        }
        else
        {
            // An inverted range falls back to speedMax instead of calling Utils.Random.
            if (speedMax < speedMin)
            {
                speed = speedMax;
            }
            else
            {
                speed = Utils.Random(speedMin, speedMax);
            }
        }
        return speed;
    }
}
