using UnityEngine;
using DG.Tweening;

public class BuyHintBtn : MonoBehaviour {
    SpriteRenderer spriteRenderer;        // Spritni nga brenda GameObject-it që përmban skriptën
    /// <summary>
    /// Stops Update from swapping the down sprite back to up during the 0.25 second press.
    /// </summary>
    bool onAnim;             // Tregon nese btn eshte ne animacion ne momentin aktual

    [SerializeField] private Sprite[] upSprites;    // Imazhet e momentit të mëhershëm kur shtypet butoni
    [SerializeField] private Sprite[] downSprites;  // Imazhet e momentit pasi shtypet butoni
    [SerializeField] private AudioClip hintBuySound;

    void Start () {
        spriteRenderer = GetComponent<SpriteRenderer>();
	}
    
    // Nese i shtypim butonit
    private void OnMouseDown()
    {
        if(!onAnim && Singleton<HintsSystem>.Instance.CanBuyNextHint)      // Nese kemi mjaft monedha dhe btn nuk eshte ne animacion
        {
            SoundManager.Play(hintBuySound, 1f);
            DOTween.Sequence()
                .AppendCallback(() => {
                    spriteRenderer.sprite = CurrentDownSprite;
                    onAnim = true;
                })
                .AppendInterval(0.25f)
                .AppendCallback(() => {
                    Singleton<HintsSystem>.Instance.RevealHint();
                    // This runs after RevealHint, so the sprite shows the next hint's price.
                    spriteRenderer.sprite = CurrentUpSprite;
                    onAnim = false;
                });
                
        }
    }

    // Cdo frame kemi udati per nese duhet kaluar gjendja e spritit te butonit 
    void Update () {
        // The button stays pressed while no hint can be bought, even mid-press.
        if (!Singleton<HintsSystem>.Instance.CanBuyNextHint)
            spriteRenderer.sprite = CurrentDownSprite;
        else
            if (!onAnim)
                spriteRenderer.sprite = CurrentUpSprite;
    }

    /// <summary>
    /// Prices start at 1, so a cost of 3 reads element 2. Both arrays need an entry for every cost,
    /// and a cost of 0 would index out of range.
    /// </summary>
    Sprite CurrentUpSprite
    { get { return upSprites[Singleton<HintsSystem>.Instance.NextHintCost - 1]; } }     // Thjesht kthen spritin qe eshte caktuar si sprite kur nuk eshte shtypur butoni

    Sprite CurrentDownSprite
    { get { return downSprites[Singleton<HintsSystem>.Instance.NextHintCost - 1]; } }   // Thjesht kthen spritin qe eshte caktuar si sprite kur shtypet butoni
}
