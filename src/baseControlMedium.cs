/*
 * Builds the player's plate from clicks and empties it after a delivery or a restart. Each static
 * flag is true while its item is off the plate and turns false when a click on its source object
 * shows the matching plate sprite; orderanMedium reads these flags to judge a delivery. Update
 * watches two outside signals. timerMedium.ulang empties the plate and raises siapp and siappp for
 * scoreMedium and orderanMedium. orderanMedium.berhasil, together with the order number, hides
 * that recipe's sprites, counts the customer and raises customerIN and nambahDuit.
 */
using UnityEngine;
using UnityEngine.UI;

public class baseControlMedium : MonoBehaviour
{
    /// <summary>
    /// Availability flags, one per source object: true means the item is not on the plate yet.
    /// Being static, they are shared by every object carrying this script and can be read by
    /// orderanMedium when it compares the plate with the order.
    /// </summary>
    public static bool nasi = true; public static bool piring = true; public static bool kerupuk = true; 
    public static bool bawang = true; public static bool telur = true; public static bool ayam = true; 
    /// <summary>
    /// nambahDuit is set after each successful delivery and cleared by scoreMedium once it has
    /// added the points.
    /// </summary>
    public static bool tempe = true; public static bool timun = true; public static bool nambahDuit = false;
    /// <summary>
    /// Restart signals raised together in Update: scoreMedium consumes siapp and orderanMedium
    /// consumes siappp, each clearing its own flag, so one restart reaches both readers exactly
    /// once.
    /// </summary>
    public static bool siapp = false; public static bool siappp = false;
    /// <summary>
    /// Plate sprites shown one by one as items are clicked; remove() hides all of them, while a
    /// delivery block hides only its recipe's items.
    /// </summary>
    public GameObject plateObj; public GameObject nasiObj; public GameObject kerupukObj; public GameObject bawangObj; 
    public GameObject telurObj; public GameObject ayamObj; public GameObject tempeObj; public GameObject timunObj;
    public static string orderan;
    void Start()
    {
        
    }

    void Update()
    {
        // ulang is cleared right after remove() so the reset runs once per restart signal rather
        // than on every frame.
        if (timerMedium.ulang){
            remove();
            timerMedium.ulang = false;
            siapp = true; siappp = true;
        }

        // orderanMedium sets berhasil only when the plate matches the order exactly, and number
        // selects which recipe's sprites and flags to restore. Resetting only that recipe's items
        // is enough, because a match needs every other flag to be true already. Example: order 0
        // uses plate, nasi, ayam, bawang and telur, so those five are restored, while kerupuk,
        // tempe and timun were never taken.
        if (orderanMedium.berhasil && orderanMedium.number == 0){
            plateObj.SetActive(false); nasiObj.SetActive(false); ayamObj.SetActive(false);
            bawangObj.SetActive(false); telurObj.SetActive(false);
            piring = true; nasi = true; ayam = true; bawang = true; telur = true;
            // Clearing berhasil stops this block from firing again next frame. customerIN makes
            // orderanMedium bring the next customer, and nambahDuit tells scoreMedium to add 100.
            orderanMedium.jumlahCustomer++; orderanMedium.berhasil = false; orderanMedium.customerIN = true; nambahDuit = true;
            // Resetting both strings locks the item sources again, so the plate must be clicked
            // first for the next dish.
            Gameplay.cuttingboardS1 = "empty";
            Gameplay.selectedSlot = "empty";
        }

        // Each remaining block follows the same pattern and lists exactly the items that
        // orderanMedium.spawnOrderan shows for that number, so a recipe change must be made in
        // both places.
        if (orderanMedium.berhasil && orderanMedium.number == 1){
            plateObj.SetActive(false); nasiObj.SetActive(false); bawangObj.SetActive(false); 
            timunObj.SetActive(false); tempeObj.SetActive(false);
            piring = true; nasi = true; timun = true; bawang = true; tempe = true;
            orderanMedium.jumlahCustomer++; orderanMedium.berhasil = false; orderanMedium.customerIN = true; nambahDuit = true;
            Gameplay.cuttingboardS1 = "empty";
            Gameplay.selectedSlot = "empty";
        }

            if (orderanMedium.berhasil && orderanMedium.number == 2){
            plateObj.SetActive(false); nasiObj.SetActive(false); bawangObj.SetActive(false); 
            tempeObj.SetActive(false); ayamObj.SetActive(false);
            piring = true; nasi = true; tempe = true; bawang = true; ayam = true;
            orderanMedium.jumlahCustomer++; orderanMedium.berhasil = false; orderanMedium.customerIN = true; nambahDuit = true;
            Gameplay.cuttingboardS1 = "empty";
            Gameplay.selectedSlot = "empty";
            }

        if (orderanMedium.berhasil && orderanMedium.number == 3){
            plateObj.SetActive(false); nasiObj.SetActive(false); bawangObj.SetActive(false); 
            telurObj.SetActive(false); tempeObj.SetActive(false);
            piring = true; tempe = true; nasi = true; telur = true; bawang = true;
            orderanMedium.jumlahCustomer++; orderanMedium.berhasil = false; orderanMedium.customerIN = true; nambahDuit = true;
            Gameplay.cuttingboardS1 = "empty";
            Gameplay.selectedSlot = "empty";
        }
    
        if (orderanMedium.berhasil && orderanMedium.number == 4){
            plateObj.SetActive(false); nasiObj.SetActive(false); bawangObj.SetActive(false); 
            kerupukObj.SetActive(false); ayamObj.SetActive(false);
            piring = true; nasi = true; ayam = true; kerupuk = true; bawang = true;
            orderanMedium.jumlahCustomer++; orderanMedium.berhasil = false; orderanMedium.customerIN = true; nambahDuit = true;
            Gameplay.cuttingboardS1 = "empty";
            Gameplay.selectedSlot = "empty";
        }

        // Orders 5, 6, 8, 9, 10 and 12 have six items, so six sprites and flags are restored; the
        // others have five.
        if (orderanMedium.berhasil && orderanMedium.number == 5){
            plateObj.SetActive(false); nasiObj.SetActive(false); bawangObj.SetActive(false); 
            ayamObj.SetActive(false); telurObj.SetActive(false); tempeObj.SetActive(false);
            piring = true; tempe = true; nasi = true; ayam = true; telur = true; bawang = true;
            orderanMedium.jumlahCustomer++; orderanMedium.berhasil = false; orderanMedium.customerIN = true; nambahDuit = true;
            Gameplay.cuttingboardS1 = "empty";
            Gameplay.selectedSlot = "empty";
        }

        if (orderanMedium.berhasil && orderanMedium.number == 6){
            plateObj.SetActive(false); nasiObj.SetActive(false); bawangObj.SetActive(false); ayamObj.SetActive(false); 
            kerupukObj.SetActive(false); tempeObj.SetActive(false);
            piring = true; nasi = true; ayam = true; kerupuk = true; tempe = true; bawang = true;
            orderanMedium.jumlahCustomer++; orderanMedium.berhasil = false; orderanMedium.customerIN = true; nambahDuit = true;
            Gameplay.cuttingboardS1 = "empty";
            Gameplay.selectedSlot = "empty";
            }

        if (orderanMedium.berhasil && orderanMedium.number == 7){
            plateObj.SetActive(false); nasiObj.SetActive(false); bawangObj.SetActive(false); 
            kerupukObj.SetActive(false); tempeObj.SetActive(false);
            piring = true; nasi = true; kerupuk = true; bawang = true; tempe = true;
            orderanMedium.jumlahCustomer++; orderanMedium.berhasil = false; orderanMedium.customerIN = true; nambahDuit = true;
            Gameplay.cuttingboardS1 = "empty";
            Gameplay.selectedSlot = "empty";
        }

        if (orderanMedium.berhasil && orderanMedium.number == 8){
            plateObj.SetActive(false); nasiObj.SetActive(false); bawangObj.SetActive(false); 
            telurObj.SetActive(false); ayamObj.SetActive(false); timunObj.SetActive(false);
            piring = true; nasi = true; timun = true; ayam = true; telur = true; bawang = true;
            orderanMedium.jumlahCustomer++; orderanMedium.berhasil = false; orderanMedium.customerIN = true; nambahDuit = true;
            Gameplay.cuttingboardS1 = "empty";
            Gameplay.selectedSlot = "empty";
        }

        if (orderanMedium.berhasil && orderanMedium.number == 9){
            plateObj.SetActive(false); nasiObj.SetActive(false); bawangObj.SetActive(false); 
            timunObj.SetActive(false); tempeObj.SetActive(false); telurObj.SetActive(false);
            piring = true; nasi = true; timun = true; tempe = true; bawang = true; telur = true;
            orderanMedium.jumlahCustomer++; orderanMedium.berhasil = false; orderanMedium.customerIN = true; nambahDuit = true;
            Gameplay.cuttingboardS1 = "empty";
            Gameplay.selectedSlot = "empty";
            }

        if (orderanMedium.berhasil && orderanMedium.number == 10){
            plateObj.SetActive(false); nasiObj.SetActive(false); bawangObj.SetActive(false); 
            timunObj.SetActive(false); kerupukObj.SetActive(false); telurObj.SetActive(false);
            piring = true; nasi = true; timun = true; kerupuk = true; bawang = true; telur = true;
            orderanMedium.jumlahCustomer++; orderanMedium.berhasil = false; orderanMedium.customerIN = true; nambahDuit = true;
            Gameplay.cuttingboardS1 = "empty";
            Gameplay.selectedSlot = "empty";
            }

        if (orderanMedium.berhasil && orderanMedium.number == 11){
            plateObj.SetActive(false); nasiObj.SetActive(false); bawangObj.SetActive(false); 
            telurObj.SetActive(false); kerupukObj.SetActive(false);
            piring = true; nasi = true; telur = true; kerupuk = true; bawang = true;
            orderanMedium.jumlahCustomer++; orderanMedium.berhasil = false; orderanMedium.customerIN = true; nambahDuit = true;
            Gameplay.cuttingboardS1 = "empty";
            Gameplay.selectedSlot = "empty";
            }

        if (orderanMedium.berhasil && orderanMedium.number == 12){
            plateObj.SetActive(false); nasiObj.SetActive(false); bawangObj.SetActive(false); 
            kerupukObj.SetActive(false); telurObj.SetActive(false); tempeObj.SetActive(false);
            piring = true; nasi = true; kerupuk = true; bawang = true; telur = true; tempe = true;
            orderanMedium.jumlahCustomer++; orderanMedium.berhasil = false; orderanMedium.customerIN = true; nambahDuit = true;
            Gameplay.cuttingboardS1 = "empty";
            Gameplay.selectedSlot = "empty";
            }   

    }

    /// <summary>
    /// The clicked object's name selects the branch, and the names are distinct, so one click adds
    /// at most one item. Every branch is skipped while timerMedium.isPause is true, and a flag that
    /// is already false makes repeat clicks on the same source do nothing.
    /// </summary>
    void OnMouseDown() {
        
        // The plate must come first: it sets cuttingboardS1 to the value that every item branch
        // below requires.
        if (this.gameObject.name == "base_piring" && piring && !timerMedium.isPause){
            plateObj.SetActive(true);
            Gameplay.cuttingboardS1 = "bolehtarotopping";
            piring = false;
        }
        
        // nasi also records itself in selectedSlot, which bawang requires. The sequence plate,
        // nasi, bawang works, but a click on bawang after only the plate is ignored; the other
        // items need only the plate.
        if (this.gameObject.name == "base_nasi" && Gameplay.cuttingboardS1 == "bolehtarotopping" && nasi && !timerMedium.isPause){
            nasiObj.SetActive(true);
            Gameplay.selectedSlot = "nasiudahada";
            nasi = false;
        }
        
        if (this.gameObject.name == "base_bawang" && bawang && !timerMedium.isPause && Gameplay.cuttingboardS1 == "bolehtarotopping" && Gameplay.selectedSlot == "nasiudahada"){
            bawangObj.SetActive(true);
            bawang = false;
        }
        
        if (this.gameObject.name == "base_telur" && telur && !timerMedium.isPause && Gameplay.cuttingboardS1 == "bolehtarotopping"){
            telurObj.SetActive(true);
            telur = false;
        }
        
        if (this.gameObject.name == "base_kerupuk" && kerupuk && !timerMedium.isPause && Gameplay.cuttingboardS1 == "bolehtarotopping"){
            kerupukObj.SetActive(true);
            kerupuk = false;
        }
        
        if (this.gameObject.name == "base_tempe" && tempe && !timerMedium.isPause && Gameplay.cuttingboardS1 == "bolehtarotopping"){
            tempeObj.SetActive(true);
            tempe = false;
        }
        
        if (this.gameObject.name == "base_ayam" && ayam && !timerMedium.isPause && Gameplay.cuttingboardS1 == "bolehtarotopping"){
            ayamObj.SetActive(true);
            ayam = false;
        }
        
        if (this.gameObject.name == "base_timun" && timun && !timerMedium.isPause && Gameplay.cuttingboardS1 == "bolehtarotopping"){
            timunObj.SetActive(true);
            timun = false;
        }

        // The bin discards the whole plate at any point before delivery.
        if (this.gameObject.name == "bin_sampah" && !timerMedium.isPause){
            remove();
        }
    
    }
    
    /// <summary>
    /// Empties the plate completely: all eight flags become true, all eight sprites are hidden and
    /// both strings are reset, so the next dish starts again from the plate. Both the bin click and
    /// the restart signal in Update call it.
    /// </summary>
    void remove(){
        nasi = true; piring = true; bawang = true; telur = true; kerupuk = true; tempe = true; ayam = true; timun = true;
        plateObj.SetActive(false);nasiObj.SetActive(false); bawangObj.SetActive(false); telurObj.SetActive(false); 
        kerupukObj.SetActive(false); tempeObj.SetActive(false); ayamObj.SetActive(false); timunObj.SetActive(false); 
        Gameplay.cuttingboardS1 = "empty";
        Gameplay.selectedSlot = "empty";
    }
}
