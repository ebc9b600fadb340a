/*
 * Holds static references to the objects of scene09 (gun shot, beam, intact and broken gun, flame,
 * fire tornado, detonator templates, poles, broken poles, wires, smoke) and drives the explosion
 * that destroys the gun and poles. Other code hands each object in through the SetRef_ methods,
 * and they fill the fields that VzryvBegin and AfterVzryv later read. All of them must be called
 * before either explosion method, since neither checks for null. VzryvBegin starts the blast with
 * physics and camera shake. AfterVzryv then switches the scene to its destroyed state and pins the
 * debris in place.
 */
using UnityEngine;
using System.Collections.Generic; //List<>
using System.Xml.Serialization;
using Holoville.HOTween;
using Pathfinding;
using ProLight2D;

public static class ManagerCallBackClass
{
	
	
	/// <summary>
	/// Cached manager singleton, assigned only when SetRef_RedGunShot3_sc09 runs.
	/// </summary>
	private static ManagerGlobaLFunc        PMClobalFunc;   //доступ к глобальным функциям менеджера
	
	
	
	public static GameObject        PRedGunShot3_sc09 = null;       //указатель на анимацию выстрела
	
	public static GameObject        PGammaBeam_pushka_sc09 = null;  //указатель на объект притягивающий снаряд
	
	private static GameObject        Ppushka_vzryv_1_sc09 = null;     //указатели на сломанные орудия
	private static GameObject        Ppushka_vzryv_2_sc09 = null;
	private static GameObject        Ppushka_vzryv_3_sc09 = null;
	
	private static GameObject        Ppushka_sc09  = null;           //указатель на целое орудие
	
	public static GameObject        PFlameThrower_sc09  = null;      //указатель на огонь
	
	private static GameObject        PFireTornado_sc09  = null;      //указатель на огненный смерч
	
	private static GameObject        PTemplateDetonat_sc09  = null;  //указатель на детонаторы взрыва
	private static GameObject        PTemplateDetonat2_sc09  = null;
	/// <summary>
	/// Spawn positions for the two detonator copies, paired by index with PTemplateDetonat_sc09 and
	/// PTemplateDetonat2_sc09.
	/// </summary>
	private static Vector3     pos1_detonat_sc09;
	private static Vector3     pos2_detonat_sc09;
	
	public static GameObject                        PExplosStolb1_sc09  = null;  //указатели на объекты взрыва
	public static GameObject                        PExplosStolb2_sc09  = null;
	public static GameObject                        PExplosStolb3_sc09  = null;
	public static GameObject                        PStolb1_sc09  = null;        //указатели на объекты столбов
	public static GameObject                        PStolb2_sc09  = null;
	public static GameObject                        PStolb3_sc09  = null;
	public static GameObject                        PStolb1_Vzryv_sc09  = null;  //указатели на объекты сломанных столбов
	public static GameObject                        PStolb2_Vzryv_sc09  = null;
	public static GameObject                        PStolb3_Vzryv_sc09  = null;
	public static GameObject                        PProvoda1_sc09  = null;      //указатели на провода столбов
	public static GameObject                        PProvoda2_sc09  = null;
	public static GameObject                        PProvoda3_sc09  = null;	
	public static GameObject                        PSmokeStolb1_sc09  = null;   //указатели на дым столбов
	public static GameObject                        PSmokeStolb2_sc09  = null;
	public static GameObject                        PSmokeStolb3_sc09  = null;
	
	
	
	public static void SetRef_RedGunShot3_sc09(GameObject gObj){	//установка ссылки
		
		PRedGunShot3_sc09 = gObj;
		PMClobalFunc = ManagerGlobaLFunc.Instance;
		
	}//---
	
	public static void SetRef_GammaBeam_pushka_sc09(GameObject gObj){	//установка ссылки
		
		PGammaBeam_pushka_sc09 = gObj;
		
		
	}//---
	
	public static void SetRef_Ppushka_vzryv_1_sc09(GameObject gObj){	//установка ссылки
		
		Ppushka_vzryv_1_sc09 = gObj;		
	}//---
	
	
	public static void SetRef_Ppushka_vzryv_2_sc09(GameObject gObj){	//установка ссылки
		
		Ppushka_vzryv_2_sc09 = gObj;
		
	}//---
	
	public static void SetRef_Ppushka_vzryv_3_sc09(GameObject gObj){	//установка ссылки
		
		Ppushka_vzryv_3_sc09 = gObj;
		
	}//---
	
	public static void SetRef_Ppushka_sc09(GameObject gObj){	//установка ссылки
		
		Ppushka_sc09 = gObj;
		
	}//---
	
	
	public static void SetRef_PFlameThrower_sc09(GameObject gObj){	//установка ссылки
		
		PFlameThrower_sc09 = gObj;
		
	}//---
	
	public static void SetRef_PFireTornado_sc09(GameObject gObj){	//установка ссылки
		
		PFireTornado_sc09 = gObj;
		
	}//---
	
	
	/// <summary>
	/// Stores both detonator templates with their spawn points; VzryvBegin clones the templates
	/// rather than activating them, so the templates themselves stay unchanged.
	/// </summary>
	public static void SetRef_Detonator_Pushka_sc09(GameObject GTemplateObj,
	                                               GameObject  GTemplate2Obj,
	                                               Vector3 pos1_v3,
	                                               Vector3 pos2_v3){	//установка ссылки
		
		PTemplateDetonat_sc09 = GTemplateObj;
		PTemplateDetonat2_sc09 = GTemplate2Obj;
		
		pos1_detonat_sc09 = pos1_v3;
		pos2_detonat_sc09 = pos2_v3;
		
	}//---
	
	public static void SetRef_Explosion_sc09(GameObject ObjExplosStolb1,
	                                         GameObject  ObjExplosStolb2,
	                                         GameObject  ObjExplosStolb3
	                                         ){	//установка ссылки
		
		PExplosStolb1_sc09 = ObjExplosStolb1;
		PExplosStolb2_sc09 = ObjExplosStolb2;
		PExplosStolb3_sc09 = ObjExplosStolb3;
		
	}//---
	
	public static void SetRef_Stolb1_sc09(GameObject ObjStolb1){	//установка ссылки		
		PStolb1_sc09 = ObjStolb1;
	}//---
	
	public static void SetRef_Stolb1_Vzryv_sc09(GameObject ObjStolb1){	//установка ссылки		
		PStolb1_Vzryv_sc09 = ObjStolb1;
	}//---
	
	public static void SetRef_Stolb2_sc09(GameObject ObjStolb2){	//установка ссылки		
		PStolb2_sc09 = ObjStolb2;
	}//---
	
	public static void SetRef_Stolb2_Vzryv_sc09(GameObject ObjStolb2){	//установка ссылки		
		PStolb2_Vzryv_sc09 = ObjStolb2;
	}//---
	
	public static void SetRef_Stolb3_sc09(GameObject ObjStolb3){	//установка ссылки		
		PStolb3_sc09 = ObjStolb3;
	}//---
	
	public static void SetRef_Stolb3_Vzryv_sc09(GameObject ObjStolb3){	//установка ссылки		
		PStolb3_Vzryv_sc09 = ObjStolb3;
	}//---
	
	public static void SetRef_Provoda1_sc09(GameObject ObjProvoda){	//установка ссылки		
		PProvoda1_sc09 = ObjProvoda;
	}//---
	
	public static void SetRef_Provoda2_sc09(GameObject ObjProvoda){	//установка ссылки		
		PProvoda2_sc09 = ObjProvoda;
	}//---
	
	public static void SetRef_Provoda3_sc09(GameObject ObjProvoda){	//установка ссылки		
		PProvoda3_sc09 = ObjProvoda;
	}//---
	
	public static void SetRef_SmokeStolb1_sc09(GameObject ObjSmoke){	//установка ссылки		
		PSmokeStolb1_sc09 = ObjSmoke;
	}//---
	
	public static void SetRef_SmokeStolb2_sc09(GameObject ObjSmoke){	//установка ссылки		
		PSmokeStolb2_sc09 = ObjSmoke;
	}//---
	
	public static void SetRef_SmokeStolb3_sc09(GameObject ObjSmoke){	//установка ссылки		
		PSmokeStolb3_sc09 = ObjSmoke;
	}//---
	
	
	
	
	
	/// <summary>
	/// Only the scene09 case is distinguished here, by the scene name kept in ManagerGlobaLFunc.
	/// </summary>
	public static void OnEndCameraShake(Camera cam){	//функция вызывается по окончанию тряски камеры
		
		
		if (ManagerGlobaLFunc.sceneCurName == "scene09")
		{
			
		}
		
	}//---

	
	/// <summary>
	/// First half of the explosion; AfterVzryv is expected to follow and restore the objects this
	/// method hides or unfreezes.
	/// </summary>
	public static void VzryvBegin()
	{	//начальные установки для взрыва
		
		
		//анимация детонаторов
		
		GameObject fins1 = Object.Instantiate( PTemplateDetonat_sc09,
		                                           pos1_detonat_sc09,
		                                            Quaternion.identity) as GameObject;
		
		// Each clone is moved to the Particles_scenes layer so that camera culling and collision
		// settings for that layer apply to it; it is then activated in case the template was
		// stored inactive.
		fins1.layer=LayerMask.NameToLayer("Particles_scenes");
		fins1.SetActive(true);
		
		GameObject fins2 = Object.Instantiate( PTemplateDetonat2_sc09,
		                                           pos2_detonat_sc09,
		                                            Quaternion.identity) as GameObject;
		
		fins2.layer=LayerMask.NameToLayer("Particles_scenes");
		fins2.SetActive(true);
		
		// Flame and tornado are hidden for the blast; AfterVzryv turns both back on.
		PFlameThrower_sc09.SetActive(false);
		PFireTornado_sc09.SetActive(false);
		
		//сила взрыва - обломка орудия 3
		var rp = Ppushka_vzryv_3_sc09.GetComponent<Rigidbody2D>();    
		// A kinematic Rigidbody2D ignores applied forces, so the body must become dynamic before
		// ExplosionForce2D can move it. AfterVzryv sets it back to kinematic.
		rp.isKinematic=false;       //разрешаем реагировать на силу взрыва
		// Debris 3 and debris 2 get different arguments and origin points, so they fly apart
		// differently; broken piece 1 gets no force and stays where it is placed.
		ExplosionForce2D.AddExplosionForce(rp, 500, 30, new Vector3(-0.66f, 1.678f, 200), 1.0F);
		
		
		//сила взрыва - обломка орудия 2
		rp = Ppushka_vzryv_2_sc09.GetComponent<Rigidbody2D>();    
		rp.isKinematic=false;       //разрешаем реагировать на силу взрыва
		ExplosionForce2D.AddExplosionForce(rp, 0, 20, new Vector3(1.114f, 0.822f, 200), 1.0F);
		
		
		
		
		// Needs Camera.main to exist and to carry a camera_shake_behav component; otherwise
		// GetComponent returns null and the call throws.
		Camera.main.gameObject.GetComponent<camera_shake_behav>().ShakeControl(
			true,
			0.4f,
			0.01f
			);
		
		
	}//---
	
	/// <summary>
	/// Second half of the explosion: swaps every intact object for its broken version and fixes the
	/// final layout.
	/// </summary>
	public static void AfterVzryv()
	{		//действия после взрыва
		
		// Intact poles are hidden and their broken versions are shown below, so only one version
		// of each pole is visible at any time.
		PStolb1_sc09.SetActive(false);
		PStolb2_sc09.SetActive(false);
		PStolb3_sc09.SetActive(false);
		
		PRedGunShot3_sc09.SetActive(false);
		PGammaBeam_pushka_sc09.SetActive(false);
		
		PStolb1_Vzryv_sc09.SetActive(true);
		PStolb2_Vzryv_sc09.SetActive(true);
		PStolb3_Vzryv_sc09.SetActive(true);
		
		// Wires hang between the intact poles, so they are hidden together with them, and smoke
		// appears over the broken ones.
		PProvoda1_sc09.SetActive(false);
		PProvoda2_sc09.SetActive(false);
		PProvoda3_sc09.SetActive(false);
		
		PSmokeStolb1_sc09.SetActive(true);
		PSmokeStolb2_sc09.SetActive(true);
		PSmokeStolb3_sc09.SetActive(true);
		
		
		// Re-enables what VzryvBegin turned off, now over the destroyed scene.
		PFlameThrower_sc09.SetActive(true);
		PFireTornado_sc09.SetActive(true);
		
		// The broken gun pieces become visible while the intact gun is hidden below, which
		// completes the swap.
		Ppushka_vzryv_1_sc09.SetActive(true);
		Ppushka_vzryv_2_sc09.SetActive(true);
		Ppushka_vzryv_3_sc09.SetActive(true);
		
		
		Ppushka_sc09.SetActive(false);
		
		// The pose that physics gave the debris after VzryvBegin is overwritten with fixed values.
		// For example, piece 2 always ends at (0.209, -0.544) turned 32.7 degrees, so the final
		// picture is the same on every run.
		Ppushka_vzryv_2_sc09.transform.position = new Vector3(0.209f, -0.544f, 199);  //фиксация позиции
		Ppushka_vzryv_2_sc09.transform.rotation=Quaternion.Euler(0, 0, 32.7f);	//фиксация угла поворота
		
		Ppushka_vzryv_3_sc09.transform.position = new Vector3(-1.653f, -0.521f, 199);   //фиксация позиции
		Ppushka_vzryv_3_sc09.transform.rotation=Quaternion.Euler(0, 0, 20.5f);	//фиксация угла поворота
		
		// Making both pieces kinematic again stops gravity or collisions from moving them off the
		// pinned poses.
		Ppushka_vzryv_2_sc09.GetComponent<Rigidbody2D>().isKinematic=true;       //запрещаем реагировать на силу взрыва
		Ppushka_vzryv_3_sc09.GetComponent<Rigidbody2D>().isKinematic=true;       //запрещаем реагировать на силу взрыва
		
	}//--------------------
	
}//-------------------------
