/*
 * Shows and hides a character's props, plays directional blood particles and drives the book's
 * open and close animation. Each prop field is a holder whose first child is the visible model, so
 * the holder stays active and only that child is toggled. Names of props that are currently shown
 * are kept in a set. resetProps returns every prop to its default (belt rapier visible, the rest
 * hidden) and empties that set.
 */
using System.Collections.Generic;
using UnityEngine;

public class PropManager : MonoBehaviour {
  public GameObject beltRapier;
  public GameObject rightRapier;
  public GameObject dagger;
  public GameObject stein;
  public GameObject cards;
  public GameObject book;
  public GameObject lute;
  public GameObject broom;
  public GameObject cloth;
  public GameObject wateringCan;
  public ParticleSystem bloodBack;
  public ParticleSystem bloodLeft;
  public ParticleSystem bloodRight;
  public ParticleSystem bloodFront;
  /// <summary>
  /// Holds each valid name passed to showProp and not since hidden; duplicates collapse and
  /// resetProps clears it.
  /// </summary>
  public HashSet<string> activePropNames;

  void Awake()
  {
    activePropNames = new HashSet<string>();
  }

  /// <summary>
  /// An unknown name logs an error and leaves activePropNames untouched. A known name toggles the
  /// model and updates the set, and no holder is null-checked here.
  /// </summary>
  void setPropActive(string prop, bool isActive) {
    var valid = true;
    switch (prop) {
    // The two rapier models are kept opposite, so showing the right-hand rapier hides the belt one
    // and hiding it shows the belt one again.
    case "rightRapier":
      rightRapier.transform.GetChild(0).gameObject.SetActive(isActive);
      beltRapier.transform.GetChild(0).gameObject.SetActive(!isActive);
      break;
    case "dagger":
      dagger.transform.GetChild(0).gameObject.SetActive(isActive);
      break;
    case "stein":
      stein.transform.GetChild(0).gameObject.SetActive(isActive);
      break;
    case "cards":
      cards.transform.GetChild(0).gameObject.SetActive(isActive);
      break;
    case "book":
      book.transform.GetChild(0).gameObject.SetActive(isActive);
      break;
    case "lute":
      lute.transform.GetChild(0).gameObject.SetActive(isActive);
      break;
    case "broom":
      broom.transform.GetChild(0).gameObject.SetActive(isActive);
      break;
    case "cloth":
      cloth.transform.GetChild(0).gameObject.SetActive(isActive);
      break;
    case "wateringCan":
      wateringCan.transform.GetChild(0).gameObject.SetActive(isActive);
      break;
    // "beltRapier" is accepted without toggling anything, so it still counts as valid and is added
    // to or removed from the set.
    case "beltRapier":
      break;
    default:
      Debug.LogError(string.Format("animation references invalid prop {0}!", prop));
      valid = false;
      break;
    }
    if (valid) {
      if (isActive)
        activePropNames.Add(prop);
      else
        activePropNames.Remove(prop);
    }
  }
  public void showProp(string prop) {
    setPropActive (prop, true);
  }

  public void hideProp(string prop) {
    setPropActive(prop, false);
  }

  /// <summary>
  /// An unrecognized direction plays nothing and logs nothing.
  /// </summary>
  void bloodSpurt(string direction) {
    switch(direction) {
    case "back":
        bloodBack.Play();
        break;
    case "left":
        bloodLeft.Play();
        break;
    case "right":
        bloodRight.Play();
        break;
    case "front":
        bloodFront.Play();
        break;
    }
  }

  /// <summary>
  /// The Animator is read from the same first child that showProp toggles. A missing or destroyed
  /// book is skipped.
  /// </summary>
  void openBook() {
    if(book) {
      book.transform.GetChild(0).GetComponent<Animator>().SetTrigger("am_book_open");
    }
  }

  void closeBook() {
    if(book) {
      book.transform.GetChild(0).GetComponent<Animator>().SetTrigger("am_book_close");
    }
  }

  /// <summary>
  /// Unlike setPropActive, this checks each holder first, so unassigned props are skipped.
  /// </summary>
  public void resetProps() {
    if(beltRapier) {
      beltRapier.transform.GetChild(0).gameObject.SetActive (true);
    }
    if(rightRapier) {
      rightRapier.transform.GetChild(0).gameObject.SetActive (false);
    }
    if(dagger) {
      dagger.transform.GetChild(0).gameObject.SetActive (false);
    }
    if(stein) {
      stein.transform.GetChild(0).gameObject.SetActive(false);
    }
    if(cards) {
      cards.transform.GetChild(0).gameObject.SetActive(false);
    }
    if(book) {
      book.transform.GetChild(0).gameObject.SetActive(false);
    }
    if(lute) {
      lute.transform.GetChild(0).gameObject.SetActive(false);
    }
    if(broom) {
      broom.transform.GetChild(0).gameObject.SetActive (false);
    }
    if(cloth) {
      cloth.transform.GetChild(0).gameObject.SetActive (false);
    }
    if(wateringCan) {
      wateringCan.transform.GetChild(0).gameObject.SetActive (false);
    }
    activePropNames.Clear();
  }
}
