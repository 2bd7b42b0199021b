/*
 * Tracks what the player has put on their plate, using one static flag per ingredient: true means
 * still available, false means already placed. OnMouseDown tells ingredient sources apart by
 * GameObject name and places items in a fixed order: piring first, nasi before bawang, and the
 * other toppings any time after piring. Each frame, Update checks for two things: a served order
 * flagged by orderanHard, and a restart signalled by timerHard. In either case it clears the
 * plate. It then passes results on through static flags read by orderanHard (siappp) and scoreHard
 * (siapp, nambahDuit).
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.SceneManagement;

public class baseControlHard : MonoBehaviour {
    /// <summary>
    /// These ingredient flags are shared by every instance and read by orderanHard. True means the
    /// item is not on the plate yet and can be clicked; false means it has been placed. The
    /// served-order check compares the whole set of eight, so every flag must be back to true once
    /// the plate is cleared.
    /// </summary>
    public static bool nasi = true;
    public static bool piring = true;
    public static bool kerupuk = true;
    public static bool bawang = true;
    public static bool telur = true;
    public static bool ayam = true;
    public static bool tempe = true;
    public static bool timun = true;
    /// <summary>
    /// These are one-shot signals. nambahDuit is raised on a served order and consumed by
    /// scoreHard. After a restart, siapp is consumed by scoreHard and siappp by orderanHard. Each
    /// reader sets its flag back to false.
    /// </summary>
    public static bool nambahDuit = false;
    public static bool siapp = false;
    public static bool siappp = false;
    public static string orderan;
    /// <summary>
    /// These are the objects shown on the player's plate. Any instance that may run a clear block
    /// in Update or call remove() needs them assigned, because those paths call SetActive on them
    /// directly.
    /// </summary>
    public GameObject plateObj;
    public GameObject nasiObj;
    public GameObject kerupukObj;
    public GameObject bawangObj;
    public GameObject telurObj;
    public GameObject ayamObj;
    public GameObject tempeObj;
    public GameObject timunObj;

    // Start is called before the first frame update
    void Start() {
        
        }
    

    // Update is called once per frame
    void Update() {
        // A restart from timerHard empties the plate and raises siapp and siappp, so scoreHard
        // resets its text and orderanHard clears the current order. ulang is set back to false
        // here, so when several objects carry this component, only the first Update to see it does
        // the work.
        if (timerHard.ulang == true) {
            remove();
            timerHard.ulang = false;
            siapp = true;
            siappp = true;
        }

        // This block handles a served order for recipe 0. orderanHard sets berhasil only when the
        // plate matches exactly, so kerupuk and tempe, which are outside this recipe, are already
        // true. Resetting just the six recipe items therefore returns all eight flags to true.
        if ( orderanHard.berhasil == true && orderanHard.number == 0 ) {
            plateObj.SetActive(false);
            nasiObj.SetActive(false);
            ayamObj.SetActive(false);
            bawangObj.SetActive(false);
            telurObj.SetActive(false);
            timunObj.SetActive(false);

            piring = true;
            nasi = true;
            ayam = true;
            bawang = true;
            telur = true;
            timun = true;

            // berhasil is cleared in the same step, so one serve gives exactly one jumlahCustomer
            // increment and one nambahDuit. customerIN = true lets orderanHard.checkForCustomer
            // bring the next customer on its following Update.
            orderanHard.jumlahCustomer++;
            orderanHard.berhasil = false;
            orderanHard.customerIN = true;
            nambahDuit = true;

            // Setting both Gameplay strings back to "empty" locks the toppings again. OnMouseDown
            // needs cuttingboardS1 == "bolehtarotopping" for every item except piring, and bawang
            // also needs selectedSlot == "nasiudahada".
            Gameplay.cuttingboardS1 = "empty";
            Gameplay.selectedSlot = "empty";
        }

        // Each remaining block repeats this pattern for its number, hiding and resetting exactly
        // the items spawnOrderan shows for that recipe. For 1 these are piring, nasi, bawang,
        // timun, tempe and ayam; kerupuk and telur were already true.
        if ( orderanHard.berhasil == true && orderanHard.number == 1 ) {
            plateObj.SetActive(false);
            nasiObj.SetActive(false);
            bawangObj.SetActive(false);
            timunObj.SetActive(false);
            tempeObj.SetActive(false);
            ayamObj.SetActive(false);

            piring = true;
            nasi = true;
            timun = true;
            bawang = true;
            tempe = true;
            ayam = true;

            orderanHard.jumlahCustomer++;
            orderanHard.berhasil = false;
            orderanHard.customerIN = true;
            nambahDuit = true;

            Gameplay.cuttingboardS1 = "empty";
            Gameplay.selectedSlot = "empty";
        }

        if ( orderanHard.berhasil == true && orderanHard.number == 2 ) {
            plateObj.SetActive(false);
            nasiObj.SetActive(false);
            bawangObj.SetActive(false);
            tempeObj.SetActive(false);
            ayamObj.SetActive(false);
            kerupukObj.SetActive(false);

            piring = true;
            nasi = true;
            tempe = true;
            bawang = true;
            ayam = true;
            kerupuk = true;

            orderanHard.jumlahCustomer++;
            orderanHard.berhasil = false;
            orderanHard.customerIN = true;
            nambahDuit = true;

            Gameplay.cuttingboardS1 = "empty";
            Gameplay.selectedSlot = "empty";
        }

        if ( orderanHard.berhasil == true && orderanHard.number == 3 ) {
            plateObj.SetActive(false);
            nasiObj.SetActive(false);
            bawangObj.SetActive(false);
            telurObj.SetActive(false);
            tempeObj.SetActive(false);
            kerupukObj.SetActive(false);

            piring = true;
            tempe = true;
            nasi = true;
            telur = true;
            bawang = true;
            kerupuk = true;

            orderanHard.jumlahCustomer++;
            orderanHard.berhasil = false;
            orderanHard.customerIN = true;
            nambahDuit = true;

            Gameplay.cuttingboardS1 = "empty";
            Gameplay.selectedSlot = "empty";
        }

        if ( orderanHard.berhasil == true && orderanHard.number == 4 ) {
            plateObj.SetActive(false);
            nasiObj.SetActive(false);
            bawangObj.SetActive(false);
            kerupukObj.SetActive(false);
            ayamObj.SetActive(false);
            telurObj.SetActive(false);

            piring = true;
            nasi = true;
            ayam = true;
            kerupuk = true;
            bawang = true;
            telur = true;

            orderanHard.jumlahCustomer++;
            orderanHard.berhasil = false;
            orderanHard.customerIN = true;
            nambahDuit = true;

            Gameplay.cuttingboardS1 = "empty";
            Gameplay.selectedSlot = "empty";
        }

        // Recipe 5 has seven items, everything except kerupuk, which the match check required to
        // still be true.
        if ( orderanHard.berhasil == true && orderanHard.number == 5 ) {
            plateObj.SetActive(false);
            nasiObj.SetActive(false);
            bawangObj.SetActive(false);
            ayamObj.SetActive(false);
            telurObj.SetActive(false);
            tempeObj.SetActive(false);
            timunObj.SetActive(false);

            piring = true;
            tempe = true;
            nasi = true;
            ayam = true;
            telur = true;
            bawang = true;
            timun = true;

            orderanHard.jumlahCustomer++;
            orderanHard.berhasil = false;
            orderanHard.customerIN = true;
            nambahDuit = true;

            Gameplay.cuttingboardS1 = "empty";
            Gameplay.selectedSlot = "empty";
        }

        if ( orderanHard.berhasil == true && orderanHard.number == 6 ) {
            plateObj.SetActive(false);
            nasiObj.SetActive(false);
            bawangObj.SetActive(false);
            ayamObj.SetActive(false);
            kerupukObj.SetActive(false);
            tempeObj.SetActive(false);
            telurObj.SetActive(false);

            piring = true;
            nasi = true;
            ayam = true;
            kerupuk = true;
            tempe = true;
            telur = true;
            bawang = true;

            orderanHard.jumlahCustomer++;
            orderanHard.berhasil = false;
            orderanHard.customerIN = true;
            nambahDuit = true;
            Gameplay.cuttingboardS1 = "empty";
            Gameplay.selectedSlot = "empty";
        }

        // Recipe 7 leaves out ayam and telur, the two flags the match check required to stay true.
        if ( orderanHard.berhasil == true && orderanHard.number == 7 ) {
            plateObj.SetActive(false);
            nasiObj.SetActive(false);
            bawangObj.SetActive(false);
            kerupukObj.SetActive(false);
            tempeObj.SetActive(false);
            timunObj.SetActive(false);

            piring = true;
            nasi = true;
            kerupuk = true;
            bawang = true;
            timun = true;
            tempe = true;

            orderanHard.jumlahCustomer++;
            orderanHard.berhasil = false;
            orderanHard.customerIN = true;
            nambahDuit = true;

            Gameplay.cuttingboardS1 = "empty";
            Gameplay.selectedSlot = "empty";
        }

        if ( orderanHard.berhasil == true && orderanHard.number == 8 ) {
            plateObj.SetActive(false);
            nasiObj.SetActive(false);
            bawangObj.SetActive(false);
            ayamObj.SetActive(false);
            timunObj.SetActive(false);
            telurObj.SetActive(false);
            kerupukObj.SetActive(false);

            piring = true;
            nasi = true;
            timun = true;
            ayam = true;
            telur = true;
            kerupuk = true;
            bawang = true;

            orderanHard.jumlahCustomer++;
            orderanHard.berhasil = false;
            orderanHard.customerIN = true;
            nambahDuit = true;

            Gameplay.cuttingboardS1 = "empty";
            Gameplay.selectedSlot = "empty";
        }

        if ( orderanHard.berhasil == true && orderanHard.number == 9 ) {
            plateObj.SetActive(false);
            nasiObj.SetActive(false);
            bawangObj.SetActive(false);
            timunObj.SetActive(false);
            tempeObj.SetActive(false);
            telurObj.SetActive(false);

            piring = true;
            nasi = true;
            timun = true;
            tempe = true;
            bawang = true;
            telur = true;

            orderanHard.jumlahCustomer++;
            orderanHard.berhasil = false;
            orderanHard.customerIN = true;
            nambahDuit = true;

            Gameplay.cuttingboardS1 = "empty";
            Gameplay.selectedSlot = "empty";
        }

        if ( orderanHard.berhasil == true && orderanHard.number == 10 ) {
            plateObj.SetActive(false);
            nasiObj.SetActive(false);
            bawangObj.SetActive(false);
            timunObj.SetActive(false);
            kerupukObj.SetActive(false);
            telurObj.SetActive(false);

            piring = true;
            nasi = true;
            timun = true;
            kerupuk = true;
            bawang = true;
            telur = true;

            orderanHard.jumlahCustomer++;
            orderanHard.berhasil = false;
            orderanHard.customerIN = true;
            nambahDuit = true;

            Gameplay.cuttingboardS1 = "empty";
            Gameplay.selectedSlot = "empty";
        }

        if ( orderanHard.berhasil == true && orderanHard.number == 11 ) {
            plateObj.SetActive(false);
            nasiObj.SetActive(false);
            bawangObj.SetActive(false);
            telurObj.SetActive(false);
            kerupukObj.SetActive(false);
            timunObj.SetActive(false);
            tempeObj.SetActive(false);

            piring = true;
            nasi = true;
            timun = true;
            tempe = true;
            telur = true;
            kerupuk = true;
            bawang = true;

            orderanHard.jumlahCustomer++;
            orderanHard.berhasil = false;
            orderanHard.customerIN = true;
            nambahDuit = true;

            Gameplay.cuttingboardS1 = "empty";
            Gameplay.selectedSlot = "empty";
        }

        // Recipe 12 uses all eight ingredients, so this block clears the plate just as remove()
        // does, plus the served-order bookkeeping.
        if ( orderanHard.berhasil == true && orderanHard.number == 12 ) {
            plateObj.SetActive(false);
            nasiObj.SetActive(false);
            bawangObj.SetActive(false);
            kerupukObj.SetActive(false);
            telurObj.SetActive(false);
            tempeObj.SetActive(false);
            timunObj.SetActive(false);
            ayamObj.SetActive(false);

            piring = true;
            nasi = true;
            timun = true;
            ayam = true;
            kerupuk = true;
            bawang = true;
            telur = true;
            tempe = true;

            orderanHard.jumlahCustomer++;
            orderanHard.berhasil = false;
            orderanHard.customerIN = true;
            nambahDuit = true;

            Gameplay.cuttingboardS1 = "empty";
            Gameplay.selectedSlot = "empty";
        }
    }

    /// <summary>
    /// Every ingredient source and the bin share this handler. The clicked object's name picks the
    /// branch, and every branch also requires timerHard.isPause to be false. Clicking base_piring
    /// shows plateObj and sets cuttingboardS1 to "bolehtarotopping", which every other ingredient
    /// requires, so nothing can be added before it. Setting piring to false blocks a second plate
    /// until the next reset.
    /// </summary>
    private void OnMouseDown() {
        if(this.gameObject.name == "base_piring" && piring == true && timerHard.isPause == false) {
            plateObj.SetActive(true);
            Gameplay.cuttingboardS1 = "bolehtarotopping"; 
            piring = false;
        }

        // nasi also sets selectedSlot to "nasiudahada", a gate that only bawang checks.
        if (this.gameObject.name == "base_nasi" && Gameplay.cuttingboardS1 == "bolehtarotopping" && nasi == true && timerHard.isPause == false) {
            nasiObj.SetActive(true);
            Gameplay.selectedSlot = "nasiudahada";
            nasi = false;
        }

        // bawang is the only topping that needs nasi placed first, checked through selectedSlot.
        if (this.gameObject.name == "base_bawang" && bawang == true && timerHard.isPause == false && Gameplay.cuttingboardS1 == "bolehtarotopping" && Gameplay.selectedSlot == "nasiudahada") {
            bawangObj.SetActive(true);
            bawang = false;
        }

        // The remaining toppings need only the plate and can be added in any order. Once a flag
        // turns false, further clicks on that source do nothing until the plate is cleared.
        if (this.gameObject.name == "base_telur" && telur == true && timerHard.isPause == false && Gameplay.cuttingboardS1 == "bolehtarotopping") {
            telurObj.SetActive(true);
            telur = false;
        }

        if (this.gameObject.name == "base_kerupuk" && kerupuk == true && timerHard.isPause == false && Gameplay.cuttingboardS1 == "bolehtarotopping") {
            kerupukObj.SetActive(true);
            kerupuk = false;
        }

        if (this.gameObject.name == "base_tempe" && tempe == true && timerHard.isPause == false && Gameplay.cuttingboardS1 == "bolehtarotopping") {
            tempeObj.SetActive(true);
            tempe = false;
        }

        if (this.gameObject.name == "base_ayam" && ayam == true && timerHard.isPause == false && Gameplay.cuttingboardS1 == "bolehtarotopping") {
            ayamObj.SetActive(true);
            ayam = false;
        }

        if (this.gameObject.name == "base_timun" && timun == true && timerHard.isPause == false && Gameplay.cuttingboardS1 == "bolehtarotopping") {
            timunObj.SetActive(true);
            timun = false;
        }

        // The bin throws the plate away whenever the game is unpaused, whether or not the plate is
        // complete.
        if (this.gameObject.name == "bin_sampah" && timerHard.isPause == false) {
            remove();
        }
    }

    /// <summary>
    /// Returns the plate to its starting state: every flag true, every plate object hidden, both
    /// Gameplay strings "empty". The bin and a restart use this method. Served orders go through
    /// the per-recipe blocks in Update instead.
    /// </summary>
    private void remove() {
        nasi = true;
        piring = true;
        bawang = true;
        telur = true;
        kerupuk = true;
        tempe = true;
        ayam = true;
        timun = true;

        plateObj.SetActive(false);
        nasiObj.SetActive(false);
        bawangObj.SetActive(false);
        telurObj.SetActive(false);
        kerupukObj.SetActive(false);
        tempeObj.SetActive(false);
        ayamObj.SetActive(false);
        timunObj.SetActive(false);

        Gameplay.cuttingboardS1 = "empty";
        Gameplay.selectedSlot = "empty";
    }
    
}
