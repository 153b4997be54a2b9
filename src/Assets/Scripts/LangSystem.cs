/*
 * Chooses a UI language code once, stores it in PlayerPrefs under "Language", and then fills
 * fourteen UI Text labels with that language's strings and font. Awake writes a code only when no
 * key is stored yet, mapping the device's system language to a two-letter code with "EN" as the
 * fallback, and then calls LangLoad. LangLoad reads the stored code and runs the one matching
 * block, which calls LangFont to give every label the same font before it sets each label's text.
 * Every Text and Font field needs an inspector assignment, because each block writes to all
 * fourteen labels.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Each language block in LangLoad writes every Text field listed below, so a new label needs a
/// line in every block and a line in LangFont, or it keeps its old text or font after a switch.
/// </summary>
public class LangSystem : MonoBehaviour {
    /// <summary>
    /// Labels of the rate, exit, mail and "soon" panels; the names are used only as targets for
    /// text and font.
    /// </summary>
    public Text YesText;
    public Text NoText;
    public Text ExitText;
    public Text ExitUpText;
    public Text RateText;
    public Text RateNoText;
    public Text StarText;
    public Text StarUpText;
    public Text MailUpText;
    public Text MailText;
    public Text MailNoText;
    public Text MailPlaceholder;
    public Text MailTextVnytri;
    public Text SoonText;

    /// <summary>
    /// One font per language code; each is passed to LangFont only by the matching block in
    /// LangLoad.
    /// </summary>
    public Font fontEN;
    public Font fontRU;
    public Font fontIT;
    public Font fontFR;
    public Font fontSP;
    public Font fontGR;
    public Font fontPR;
    public Font fontJA;
    public Font fontCH;
    public Font fontKO;

    /// <summary>
    /// A stored "Language" value always wins over the system language, so a code saved on an
    /// earlier run survives restarts. For example, on a device set to Ukrainian with no saved key,
    /// "RU" is stored here and LangLoad then applies the Russian strings.
    /// </summary>
    void Awake () {
        // The default is written only when no key exists, so this branch runs at most once per set
        // of PlayerPrefs.
        if (PlayerPrefs.HasKey ("Language")==false)
        {
		if (Application.systemLanguage == SystemLanguage.Portuguese) {
			PlayerPrefs.SetString("Language", "PR");
		} else if (Application.systemLanguage == SystemLanguage.Italian) {
			PlayerPrefs.SetString("Language", "IT");
		} else if (Application.systemLanguage == SystemLanguage.French) {
			PlayerPrefs.SetString("Language", "FR");
		} else if (Application.systemLanguage == SystemLanguage.Japanese) {
			PlayerPrefs.SetString("Language", "JA");
		} else if (Application.systemLanguage == SystemLanguage.Chinese || Application.systemLanguage == SystemLanguage.ChineseSimplified || Application.systemLanguage == SystemLanguage.ChineseTraditional) {
			PlayerPrefs.SetString("Language", "CH");
		} else if (Application.systemLanguage == SystemLanguage.Korean) {
			PlayerPrefs.SetString("Language", "KO");
		} else if (Application.systemLanguage == SystemLanguage.Spanish) {
			PlayerPrefs.SetString("Language", "SP");
		} else if (Application.systemLanguage == SystemLanguage.German) {
			PlayerPrefs.SetString("Language", "GR");
		} else if (Application.systemLanguage == SystemLanguage.Russian || Application.systemLanguage == SystemLanguage.Ukrainian || Application.systemLanguage == SystemLanguage.Belarusian) {
			PlayerPrefs.SetString("Language", "RU");
		} else {
			PlayerPrefs.SetString("Language", "EN");
		}
}
		// This call runs whether or not a key was just written, so the labels are filled on every
		// Awake.
		LangLoad ();
	}

	/// <summary>
	/// The blocks are separate ifs rather than else-ifs, but each compares the stored string to a
	/// different literal, so at most one block runs. If the stored value matches none of the ten
	/// codes, no label changes and each keeps the text and font it already had.
	/// </summary>
	public void LangLoad () {
        // PR ======================
        if (PlayerPrefs.GetString ("Language") == "PR") {
			// The font is set before the text so that the new strings render with a font that has
			// their characters.
			LangFont(fontPR);
			RateText.text = "Avaliar";
			RateNoText.text = "Não";
			StarText.text = "Caso gostar do jogo o favor de avalia-lo. Agradecemos o seu apoio!";
			StarUpText.text = "AVALIAR";
			YesText.text = "Sim";
			NoText.text = "Não";
			ExitText.text = "Quer sair?";
			ExitUpText.text = "SAÍDA";
			MailUpText.text = "COMUNICAR";
			MailText.text = "Enviar";
			MailNoText.text = "Não";
			MailTextVnytri.text = "Por favor, ajuda-nos a melhorar o jogo!";
			MailPlaceholder.text = "Clicar em janela para digitar um texto...";
			SoonText.text = "EM BREVE";
		}
		// GR ======================
		if (PlayerPrefs.GetString ("Language") == "GR") {
			LangFont(fontGR);
			RateText.text = "Liken";
			RateNoText.text = "Nein";
			StarText.text = "Wenn das Spiel Ihnen gefällt, bitte, liken Sie es. Danke für Unterstützung!";
			StarUpText.text = "LIKEN";
			YesText.text = "Ja";
			NoText.text = "Nein";
			// The "\n" here, as in the SP, FR, IT, RU and EN blocks, splits the exit question onto
			// two lines.
			ExitText.text = "Wollen Sie \neigentlich verlassen?";
			ExitUpText.text = "BEENDUNG";
			MailUpText.text = "RÜCKINFORMATION";
			MailText.text = "Senden";
			MailNoText.text = "Nein";
			MailTextVnytri.text = "Bitte, helfen Sie uns bei der Spielverbesserung!";
			MailPlaceholder.text = "Klicken Sie dieses Dialogfenster an, um den Text zu tippen...";
			SoonText.text = "BALD";
		}

		// SP ======================
		if (PlayerPrefs.GetString ("Language") == "SP") {
			LangFont(fontSP);
			RateText.text = "Apreciar";
			RateNoText.text = "No";
			StarText.text = "Si te gusta este juego, aprécialo, por favor. ¡Gracias por el apoyo!"; 
			StarUpText.text = "APRECIAR";
			YesText.text = "Sí";
			NoText.text = "No";
			ExitText.text = "¿Seguro que \nquiere salir?";
			ExitUpText.text = "SALIDA";
			MailUpText.text = "FEEDBACK";
			MailText.text = "Enviar";
			MailNoText.text = "No";
			MailTextVnytri.text = "¡Por favor, ayúdanos a mejorar el juego!";
			MailPlaceholder.text = "Presiona esta ventana para escribir su mensaje...";
			SoonText.text = "PRONTO";
		}

		// FR ======================
		if (PlayerPrefs.GetString ("Language") == "FR") {
			LangFont(fontFR);
			RateText.text = "Apprécier";
			RateNoText.text = "Non";
			StarText.text = "Si vous aimez ce jeu, appréciez-le, s’il vous plaît. Merci pour soutien!";  
			StarUpText.text = "APPRÉCIER";
			YesText.text = "Oui";
			NoText.text = "Non";
			ExitText.text = "Vous êtes sûr \nde vouloir sortir?";
			ExitUpText.text = "SORTIE";
			MailUpText.text = "FEED-BACK";
			MailText.text = "Envoyer";
			MailNoText.text = "Non";
			MailTextVnytri.text = "Aidez-nous à améliorer ce jeu, s’il vous plaît!";
			MailPlaceholder.text = "Cliquez cette fenêtre pour taper le texte...";
			SoonText.text = "BIENTÔT";
		}

		// IT ======================
		if (PlayerPrefs.GetString ("Language") == "IT") {
			LangFont(fontIT);
			RateText.text = "Valutare";
			RateNoText.text = "No";
			StarText.text = "Se vi piace questo gioco, vi invitiamo a votarlo. Grazie per il vostro sostegno!"; 
			StarUpText.text = "VALUTARE";
			YesText.text = "Sì";
			NoText.text = "No";
			ExitText.text = "Siete sicuri \ndi voler uscire?";
			ExitUpText.text = "USCITA";
			MailUpText.text = "FEEDBACK";
			MailText.text = "Inviare";
			MailNoText.text = "No";
			MailTextVnytri.text = "Per favore, aiutateci a migliorare il gioco!";
			MailPlaceholder.text = "Fate clic sulla finestra per comporre il testo...";
			SoonText.text = "PRESTO";
		}

		// RU ======================
		if (PlayerPrefs.GetString ("Language") == "RU") {
			LangFont(fontRU);
			RateText.text = "Оценить";
			RateNoText.text = "Нет";
			StarText.text = "Если Вам нравится игра, пожалуйста оцените её. Спасибо за поддержку!"; 
			StarUpText.text = "ОЦЕНИТЬ";
			YesText.text = "Да";
			NoText.text = "Нет";
			ExitText.text = "Вы точно \nхотите выйти?";
			ExitUpText.text = "ВЫХОД";
			MailUpText.text = "ОБРАТНАЯ СВЯЗЬ";
			MailText.text = "Отправить";
			MailNoText.text = "Нет";
			MailTextVnytri.text = "Пожалуйста, помогите нам улучшить игру!";
			MailPlaceholder.text = "Нажмите на это окно, чтобы набрать текст...";
			SoonText.text = "СКОРО";
		}

		// EN ======================
		if (PlayerPrefs.GetString ("Language") == "EN") {
			LangFont(fontEN);
			RateText.text = "Rate";
			RateNoText.text = "No";
			StarText.text = "If you like this game, please, rate it. Thank you for support!"; 
			StarUpText.text = "RATE";
			YesText.text = "Yes";
			NoText.text = "No";
			ExitText.text = "Do you really\nwant to quit?";
			ExitUpText.text = "EXIT";
			MailUpText.text = "FEEDBACK";
			MailText.text = "Sent";
			MailNoText.text = "No";
			MailTextVnytri.text = "Please, help us to improve this game!";
			MailPlaceholder.text = "Click on this window to type the text...";
			SoonText.text = "COMING SOON";
		}

		// JA ======================
		if (PlayerPrefs.GetString ("Language") == "JA") {
			LangFont(fontJA);
			RateText.text = "評価する";
			RateNoText.text = "いいえ";
			// This is the only star message with embedded line breaks; it is set as three lines.
			StarText.text = "あなたがゲームが好きなら、\nそれを評価してください。\nサポートをありがとう！"; 
			StarUpText.text = "評価する";
			YesText.text = "はい";
			NoText.text = "いいえ";
			ExitText.text = "脱出してもよろしいですか？";
			ExitUpText.text = "出口";
			MailUpText.text = "フィードバック";
			MailText.text = "送信";
			MailNoText.text = "いいえ";
			MailTextVnytri.text = "ゲームの改善にご協力ください！";
			MailPlaceholder.text = "このウィンドウをクリックしてテキストを入力します。";
			SoonText.text = "すぐに";
		}

		// CH ======================
		if (PlayerPrefs.GetString ("Language") == "CH") {
			LangFont(fontCH);
			RateText.text = "评定";
			RateNoText.text = "不是";
			StarText.text = "如果你喜欢我们游戏，请评定它。谢谢你们支持！"; 
			StarUpText.text = "评定";
			YesText.text = "是";
			NoText.text = "不是";
			ExitText.text = "你真的要出去？";
			ExitUpText.text = "出口";
			MailUpText.text = "反馈";
			MailText.text = "发";
			MailNoText.text = "不是";
			MailTextVnytri.text = "请帮助我们改进游戏！";
			MailPlaceholder.text = "为写词点击这个窗口";
			SoonText.text = "即将";
			// Only the CH and KO blocks touch this label's RectTransform. Other languages never
			// reset it, so after a later LangLoad for another language the label keeps the scale
			// set here.
			MailTextVnytri.GetComponent<RectTransform>().localScale = new Vector3 (0.45f, 0.4f, 0.45f);
		}

		// KO ======================
		if (PlayerPrefs.GetString ("Language") == "KO") {
			LangFont(fontKO);
			RateText.text = "평가";
			RateNoText.text = "아니요";
			StarText.text = "이 게임을 좋아하시면 평가를 해 주세요. 응원해 주셔서 감사합니다."; 
			StarUpText.text = "평가";
			YesText.text = "네";
			NoText.text = "아니요";
			ExitText.text = "이 게임에서 나가시겠습니까?";
			ExitUpText.text = "출구";
			MailUpText.text = "피드백";
			MailText.text = "보내요";
			MailNoText.text = "아니요";
			MailTextVnytri.text = "여러분이 작성해주신 피드백 양식은 게임을 개선하는 데 많은 도움이 됩니다.";
			MailPlaceholder.text = "텍스트 필드를 사용하여 텍스트를 입력할 수 있습니다.";
			SoonText.text = "곧";
			// The KO block sets both the size (1653 by 200) and a smaller scale (0.3, 0.25, 0.3)
			// for the mail prompt. As with the CH block, these values stay in place when LangLoad
			// later applies a different language.
			MailTextVnytri.GetComponent<RectTransform>().sizeDelta = new Vector2 (1653, 200);
			MailTextVnytri.GetComponent<RectTransform>().localScale = new Vector3 (0.3f, 0.25f, 0.3f);
		}

	}

	/// <summary>
	/// Assigns one font to all fourteen labels; it is the only place fonts change. The list here
	/// must match the Text fields, or a label keeps the previous language's font.
	/// </summary>
	void LangFont(Font _font){
		YesText.font = _font;
		NoText.font = _font;
		ExitText.font = _font;
		ExitUpText.font = _font;
		RateText.font = _font;
		RateNoText.font = _font;
		StarText.font = _font;
		StarUpText.font = _font;
		MailUpText.font = _font;
		MailText.font = _font;
		MailNoText.font = _font;
		MailTextVnytri.font = _font;
		MailPlaceholder.font = _font;
		SoonText.font = _font;
	}
}
