/*
 * Spawns the pet characters and activates some of them. Awake finds the boss and its tracker. On
 * its first call, Initialize instantiates a cat or dog prefab for each pet data entry that has
 * locations, initializes the pet and its movement, and registers the movement. Later calls
 * reinitialize the existing pets instead. The list is then shuffled, and a random subset of each
 * kind is activated, sized by ActiveRatio.
 */
using UnityEngine;
using System.Collections.Generic;
using Elsinore.Game;

public class PetManager : MonoBehaviour {

    public GameObject CatPrefab;
    public GameObject DogPrefab;

    public List<PetBehavior> Pets { get; private set; }

    public float ActiveRatio;
    public PetData[] AllPetData { get; private set; }

    public Texture[] CatTextures;
    public Texture[] DogTextures;

    ImTheBoss boss;
    ObjectTracker tracker;

    int numCats = 0;
    int numDogs = 0;


void Awake()
    {
        boss = FindObjectOfType<ImTheBoss>();
        tracker = boss.GetComponent<ObjectTracker>();
        this.Pets = new List<PetBehavior>();
    }

    public void Initialize()
    {
        AllPetData = boss.Info.Data.Pets.List;
        // An empty list means this is the first population. numCats and numDogs are counted only
        // here, so later calls reuse the first totals.
        if (Pets.Count == 0) {      // if this is the initial population of the pets
            for (int i = 0; i < AllPetData.Length; i++) {
                PetData data = AllPetData[i];
                if (data.Locations.Length > 0) { // don't spawn pets without locations set
                    GameObject prefab = null;
                    // Types other than cat or dog get no prefab and are neither spawned nor
                    // counted.
                    switch (data.Type) {
                        case PetType.Cat:
                            prefab = this.CatPrefab;
                            numCats++;
                            break;
                        case PetType.Dog:
                            prefab = this.DogPrefab;
                            numDogs++;
                            break;
                    }

                    if (prefab != null) {
                        GameObject go = Instantiate(prefab, Vector3.zero, Quaternion.identity);
                        go.transform.SetParent(this.transform);
                        PetBehavior pet = go.GetComponent<PetBehavior>();
                        pet.Initialize(tracker, data);
                        CharacterMovement cmove = go.GetComponent<CharacterMovement>();
                        cmove.Initialize();
                        Pets.Add(pet);
                        this.tracker.RegisterMovement(cmove);
                    }
                }
            }
        } else {
            foreach (PetBehavior pet in Pets) {
                pet.Initialize(tracker, pet.Data);
                CharacterMovement cmove = pet.GetComponent<CharacterMovement>();
                cmove.Initialize();
                this.tracker.RegisterMovement(cmove);
            }
        }

        // fisher-yates shuffle
        for (int i = 0; i < Pets.Count; i++) {
            // j lies in [i, Count-1]; the integer Random.Range excludes its upper bound.
            int j = Random.Range(i, Pets.Count);
            PetBehavior tmpPetRef = Pets[j];
            Pets[j] = Pets[i];
            Pets[i] = tmpPetRef;
        }

        // sneaky ratio impl
        int targetNumCats = (int)(numCats * this.ActiveRatio);
        int targetNumDogs = (int)(numDogs * this.ActiveRatio);

        // Because the list was shuffled, the pets of each type reached first here are random ones.
        foreach (PetBehavior pet in Pets) {
            switch (pet.Data.Type) {
                case PetType.Cat:
                    if (targetNumCats > 0) {
                        pet.Activate();
                        targetNumCats--;
                    }
                    break;
                case PetType.Dog:
                    if (targetNumDogs > 0) {
                        pet.Activate();
                        targetNumDogs--;
                    }
                    break;
            }
        }
    }
}
