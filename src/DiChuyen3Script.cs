using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Scrolls the tiles of the scene Play3. It sits on the same object as Play3Script and reads its
/// public fields: Speed, kcc, RanDArray, PosRD, BienChayMau, MotHai, DoDaiBai and BaiDuocChon.
/// </summary>
public class DiChuyen3Script : MonoBehaviour {

	private Play3Script play;
	private GameObject gox;
	private GameObject gox100;
	private Image imx;

	void Start () {
		play = GetComponent<Play3Script> ();
		gox100 = GameObject.Find ("Button100");
	}

	/// <summary>
	/// While the run goes, moves Button1 to Button20 down by Speed a second. A row of four that has
	/// fallen below Button100 goes up by kcc to the top with the next step's black tiles, or stays
	/// white for an empty step, unless it still holds a black tile: then Play3Script's Update shifts
	/// the screen back and ends the run.
	/// </summary>
	void Update () {
		if (!play.BatDau || play.KetThuc) {
			return;
		}
		for (int i = 1; i < 21; i++) {
			gox = GameObject.Find ("Button" + i.ToString ());
			Vector3 icb = gox.transform.position;
			icb.y -= play.Speed * Time.deltaTime;
			gox.transform.position = icb;
		}
		for (int nhom = 1; nhom < 21; nhom += 4) {
			if (GameObject.Find ("Button" + nhom.ToString ()).transform.position.y >= gox100.transform.position.y) {
				continue;
			}
			for (int i = nhom; i < (nhom + 4); i++) {
				imx = GameObject.Find ("Button" + i.ToString ()).GetComponent<Image> ();
				if (imx.sprite == play.BlackS) {
					play.Speed = 0f;
					play.NhomBi = nhom;
					play.ButtonBiBlink = "Button" + i.ToString ();
					play.MauBiBlink = play.BlackS;
					play.KTChuyenNguoc = true;
					return;
				}
			}
			for (int i = nhom; i < (nhom + 4); i++) {
				gox = GameObject.Find ("Button" + i.ToString ());
				Vector3 icb = gox.transform.position;
				icb.y += play.kcc;
				gox.transform.position = icb;
				gox.GetComponent<Image> ().sprite = play.WhiteS;
			}
			// The next step, wrapping to 0 after the last one as ChuyenMau does with BienChay.
			if (play.BienChayMau < (play.DoDaiBai - 1)) {
				play.BienChayMau ++;
			} else {
				play.BienChayMau = 0;
			}
			// An empty step leaves its row white, as Start does for steps 1 to 3.
			if (play.BaiDuocChon [play.BienChayMau] == "") {
				continue;
			}
			ToDen (nhom);
			if (play.MotHai [play.BienChayMau] == 2) {
				ToDen (nhom);
			}
		}
	}

	/// <summary>
	/// Turns black the tile of the row starting at nhom in the next column of RanDArray. Column 1 is
	/// the row's first button.
	/// </summary>
	void ToDen(int nhom) {
		if (play.PosRD < 100) {
			play.PosRD ++;
		} else {
			play.PosRD = 0;
		}
		gox = GameObject.Find ("Button" + (nhom + play.RanDArray [play.PosRD] - 1).ToString ());
		gox.GetComponent<Image> ().sprite = play.BlackS;
	}
}
