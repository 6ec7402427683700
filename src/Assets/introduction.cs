/*
 * Shows the briefing screen before a stage. The static chooselevel holds a scene name, defaults to
 * fly1 and can be set by other scripts; it picks the briefing text stored in txt each frame. OnGUI
 * draws the panel with start and back buttons. Start loads the scene named by chooselevel, so that
 * value must name a scene; back returns to the start scene.
 */
using UnityEngine;

public partial class introduction : level {
	public Texture introduce1;
	public Texture start;
	public Texture back;
	public string txt;
	public static string chooselevel = "fly1";
	// Use this for initialization
	void Start () {
	}
	// Update is called once per frame
	void Update () {
		//关卡的介绍部分
		if (chooselevel == "fly1") {
			txt = "小试牛刀：作为反恐特战部队的飞行精英，经常需要只身一人深入敌营与敌人周旋，为了在战场上有好的发挥，更好的保卫国家，你需要经过严格的训练，本关将模拟敌军机群，你需要坚持到最后才能成为一名合格的空军特战队员。\n    祝你好运！";
		} else if (chooselevel == "fly2") {
			txt = "大展身手：经过前一关的训练，恭喜你已经是一名合格的空军特战队员了。现在发现有敌机入侵领空，你作为特战队员需要现行打探敌人的机型及战斗力，记住千万小心敌人的机群，这是你的第一次实战，机群将会随机出现，千万注意安全。\n    祝你好运！";
		} else if (chooselevel == "fly3") {
			txt = "正义之士：大展身手中你不俗的表现得到了将军的肯定，现在正式命名你为“正义之士”，希望你再接再厉，再立奇功。虽然机群已经瓦解，但是敌人似乎并没有撤兵的打算，正义之士，上吧，一定注意敌人已经改变了进攻策略，敌机将以单兵作战方式与你对抗。\n    祝你好运！";
		} else if (chooselevel == "fly4") {
			txt = "有的放矢：经过几番大战，你的技术已经达到了炉火纯青的地步，接下来的一战是你名垂千古的好机会，好好的打一场漂亮战，让敌人有来无回。\n    祝你好运！";
		}else if (chooselevel == "fly6") {
			txt = "身陷重围：由于作战系统的临时调整，你现在只身一人身陷重围，周围全是敌人，他们已经疯狂的不顾队形了，正不顾一切地向你进攻，你能否抵挡住这100秒的进攻将决定了战局的调整带着满腔的热血迎战吧，当然增援补给正在进行，圆球是子弹补给，十字是医疗包，一定拖住敌人，为胜利赢取时间。\n    祝你好运！";
		}else if (chooselevel == "fly5") {
			txt = "绝迹逢生：恭喜你成功为我军赢得了宝贵的作战时间，增援部队正和你分两路向敌人发起反攻，但是弹药供给部队不能兵分两路，你为了队友的安全放弃了弹药，只带了医疗补给独自与敌机周旋，运用你高超的飞行技巧，巧妙地避开敌人与队友会师吧。\n    祝你好运！";
		}else if (chooselevel == "fly7") {
			txt = "乘胜追击：你与队友成功会师后给予敌人以最沉重的打击，现在残余的敌人正四处流窜，他们三五成群，已经断了后续补给的他们正是你的囊中之物，在弹药补给的帮助下尽你最大的能力干掉敌人，你需要干掉70%的敌人才能保证打掉他们的士气，当然，这只是你的目标，即使没有完成也不要气馁，“我自横刀向天笑，去留肝胆两昆仑”为你“正义之士”的荣誉乘胜追击吧。\n    祝你好运！";
		}
	}
	//加界面的设置
	void OnGUI() {
		// These rectangles are fixed pixel positions, so the layout does not scale with screen
		// size.
		GUI.DrawTexture(new Rect(110,5, 525, 335),introduce1);	
		if (GUI.Button(new Rect(450,335, 90, 60), start)) {
			//进入开始游戏界面
			Application.LoadLevel (chooselevel);	
		}
		if (GUI.Button(new Rect(545,335, 90, 60), back)) {		
			Application.LoadLevel ("start");
		}
	}
}
