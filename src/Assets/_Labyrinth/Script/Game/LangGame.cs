/*
 * Localizes the level scene's UI once, when Unity calls Start. It reads the language code saved in
 * PlayerPrefs under "Language" and runs the one matching branch. That branch does three things: it
 * passes a font and a level-number material to LangFont, writes the translated strings into the
 * assigned Text components, and adjusts RectTransforms where a translation's length needs it. Some
 * of those layout changes depend on LevelSettings.level, because the answer text differs per
 * level. If the stored code matches none of the ten listed codes, no branch runs and every label
 * keeps the font and text it has in the scene.
 */
using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Holds only Inspector references and does all its work in Start, so every public field must be
/// assigned in the scene before the object is enabled.
/// </summary>
public class LangGame : MonoBehaviour {

    /// <summary>
    /// The four Helper labels belong to the dialog offering to show an ad in exchange for the
    /// answer. They receive text in every branch and a font in LangFont.
    /// </summary>
    public Text HelperText;
    public Text HelperUpText;
    public Text YesHelperText;
    public Text NoHelperText;

    /// <summary>
    /// AnswerText receives a font and layout changes here but never a string, so its content is set
    /// elsewhere. The other three answer labels are translated in each branch.
    /// </summary>
    public Text OkAnswerText;
    public Text NextLevelAnswerText;
    public Text AnswerText;
    public Text AnswerUpText;

    /// <summary>
    /// Labels of the rating prompt; StarText carries the long request sentence, StarUpText the
    /// heading.
    /// </summary>
    public Text RateText;
    public Text RateNoText;
    public Text StarText;
    public Text StarUpText;

    /// <summary>
    /// Labels of the feedback panel. MailPlaceholder is the hint shown in the empty input,
    /// MailTextVnytri the explanatory line that the CH and KO branches resize.
    /// </summary>
    public Text MailUpText;
    public Text MailText;
    public Text MailNoText;
    public Text MailPlaceholder;
    public Text MailTextVnytri;

    public Text PauseUpText;

    /// <summary>
    /// The level number is drawn with a 3D TextMesh rather than a UI Text. Its font alone is not
    /// enough: the MeshRenderer's material must carry that font's texture, hence one material per
    /// language.
    /// </summary>
    public TextMesh LevelTextMesh;
    public MeshRenderer LevelMeshRenderer;
    public Material LevelMaterialFontRU;
    public Material LevelMaterialFontEN;
    public Material LevelMaterialFontIT;
    public Material LevelMaterialFontFR;
    public Material LevelMaterialFontSP;
    public Material LevelMaterialFontGR;
    public Material LevelMaterialFontPR;
    public Material LevelMaterialFontJA;
    public Material LevelMaterialFontCH;
    public Material LevelMaterialFontKO;

    /// <summary>
    /// One font per supported language code, passed to LangFont together with the material of the
    /// same suffix.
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
    /// Runs once per scene load, so a language change takes effect only when the scene is loaded
    /// again. The blocks are separate ifs rather than else-ifs, but at most one can match because
    /// each compares against a different code.
    /// </summary>
    void Start()
    {

        // Level 33 gets a smaller, raised answer text in every language, and this runs before the
        // language blocks so they can override it. For Japanese at level 33 the JA block later
        // replaces this scale with 0.40/0.35/0.40 but keeps the position set here.
        if(LevelSettings.level == 33)
        {
            AnswerText.GetComponent<RectTransform>().localScale = new Vector3(0.38f, 0.33f, 0.38f);
            // A Vector2 assigned to localPosition converts implicitly to a Vector3 with z = 0, so
            // this also resets any depth offset.
            AnswerText.GetComponent<RectTransform>().localPosition = new Vector2(0f, 51f);
            
        }

        // ПОРТУГАЛЬСКИЙ
        if (PlayerPrefs.GetString("Language") == "PR")
        {
            // The font is applied before the strings are written. LangFont touches every label, so
            // a single unassigned field throws there and leaves all of this branch's text
            // untranslated.
            LangFont(fontPR, LevelMaterialFontPR);

            RateText.text = "Avaliar";
            RateNoText.text = "Não";
            StarText.text = "Caso gostar do jogo o favor de avalia-lo. Agradecemos o seu apoio!";
            StarUpText.text = "AVALIAR";

            MailUpText.text = "COMUNICAR";
            MailText.text = "Enviar";
            MailNoText.text = "Não";
            MailTextVnytri.text = "Por favor, ajuda-nos a melhorar o jogo!";
            MailPlaceholder.text = "Clicar em janela para digitar um texto...";

            HelperText.text = "Para conhecer resposta tem de ver publicidade. Mostrar?";
            YesHelperText.text = "Sim";
            NoHelperText.text = "Não";
            HelperUpText.text = "DICA";

            OkAnswerText.text = "Ok";
            NextLevelAnswerText.text = "Jogar";
            AnswerUpText.text = "DICA";

            PauseUpText.text = "PAUSE";
        }

        // НЕМЕЦКИЙ
        if (PlayerPrefs.GetString("Language") == "GR")
        {
            LangFont(fontGR, LevelMaterialFontGR);

            RateText.text = "Liken";
            RateNoText.text = "Nein";
			StarText.text = "Wenn das Spiel Ihnen gefällt, bitte, liken Sie es. Danke für Unterstützung!";
            StarUpText.text = "LIKEN";

            MailUpText.text = "RÜCKINFORMATION";
            MailText.text = "Senden";
            MailNoText.text = "Nein";
			MailTextVnytri.text = "Bitte, helfen Sie uns bei der Spielverbesserung!";
			MailPlaceholder.text = "Klicken Sie dieses Dialogfenster an, um den Text zu tippen...";

			HelperText.text = "Man muss die Werbung ansehen, um die Antwort zu kennen. Sehen wir an?";
            YesHelperText.text = "Ja";
            NoHelperText.text = "Nein";
            HelperUpText.text = "TIP";

			OkAnswerText.text = "Ok";
			NextLevelAnswerText.text = "Weitergehen";
			AnswerUpText.text = "TIP";

			PauseUpText.text = "PAUSE";

            // The German continue label gets a narrower scale than the default layout, for every
            // level.
            NextLevelAnswerText.GetComponent<RectTransform>().localScale = new Vector3(0.30f, 0.25f, 0.30f);
        }

        // ИСПАНСКИЙ
        if (PlayerPrefs.GetString("Language") == "SP")
        {
            LangFont(fontSP, LevelMaterialFontSP);

            RateText.text = "Apreciar";
            RateNoText.text = "No";
			StarText.text = "Si te gusta este juego, aprécialo, por favor. ¡Gracias por el apoyo!";
            StarUpText.text = "APRECIAR";

            MailUpText.text = "FEEDBACK";
            MailText.text = "Enviar";
            MailNoText.text = "No";
			MailTextVnytri.text = "¡Por favor, ayúdanos a mejorar el juego!";
			MailPlaceholder.text = "Presiona esta ventana para escribir su mensaje...";

			HelperText.text = "Mira la comercial, para descubrir la respuesta. ¿Miramos?";
            YesHelperText.text = "Sí";
            NoHelperText.text = "No";
            HelperUpText.text = "PISTA";

			OkAnswerText.text = "Vale";
			NextLevelAnswerText.text = "Pasar";
			AnswerUpText.text = "PISTA";

			PauseUpText.text = "PAUSA";
        }

        // ФРАНЦУЗСКИЙ
        if (PlayerPrefs.GetString("Language") == "FR")
        {
            LangFont(fontFR, LevelMaterialFontFR);

            RateText.text = "Apprécier";
            RateNoText.text = "Non";
			StarText.text = "Si vous aimez ce jeu, appréciez-le, s’il vous plaît. Merci pour soutien!";
            StarUpText.text = "APPRÉCIER";

            MailUpText.text = "FEED-BACK";
            MailText.text = "Envoyer";
            MailNoText.text = "Non";
			MailTextVnytri.text = "Aidez-nous à améliorer ce jeu, s’il vous plaît!";
			MailPlaceholder.text = "Cliquez cette fenêtre pour taper le texte...";

			HelperText.text = "Pour savoir la réponse, il faut regarder la publicité. On regarde?";
            YesHelperText.text = "Oui";
            NoHelperText.text = "Non";
            HelperUpText.text = "INVITE";

			OkAnswerText.text = "Ok";
			NextLevelAnswerText.text = "Passer";
			AnswerUpText.text = "INVITE";

			PauseUpText.text = "PAUSE";

            // For French, every level gets the same scale and position that the top block gives
            // level 33 in all languages. At level 33 in French the values are therefore written
            // twice with no visible difference.
            AnswerText.GetComponent<RectTransform>().localScale = new Vector3(0.38f, 0.33f, 0.38f);
            AnswerText.GetComponent<RectTransform>().localPosition = new Vector2(0f, 51f);
        }

        // РУССКИЙ
        if (PlayerPrefs.GetString("Language") == "RU")
        {
            LangFont(fontRU, LevelMaterialFontRU);

            RateText.text = "Оценить";
            RateNoText.text = "Нет";
			StarText.text = "Если Вам нравится игра, пожалуйста оцените её. Спасибо за поддержку!";
            StarUpText.text = "ОЦЕНИТЬ";

            MailUpText.text = "ОБРАТНАЯ СВЯЗЬ";
            MailText.text = "Отправить";
            MailNoText.text = "Нет";
			MailTextVnytri.text = "Пожалуйста, помогите нам улучшить игру!";
			MailPlaceholder.text = "Нажмите на это окно, чтобы набрать текст...";

			HelperText.text = "Чтобы узнать ответ, необходимо посмотреть рекламу. Смотрим?";
            YesHelperText.text = "Да";
            NoHelperText.text = "Нет";
            HelperUpText.text = "ПОДСКАЗКА";

			OkAnswerText.text = "Ок";
			NextLevelAnswerText.text = "Пройти";
			AnswerUpText.text = "ПОДСКАЗКА";

			PauseUpText.text = "ПАУЗА";
        }

        // ЯПОНСКИЙ
        if (PlayerPrefs.GetString("Language") == "JA")
        {
            // Japanese answers overflow the default box on many levels. The cases below keep the
            // height at 477 and widen the width per level, and some of them also set the scale. A
            // level not listed keeps the scene's size.
            LangFont(fontJA, LevelMaterialFontJA);

            RateText.text = "評価する";
            RateNoText.text = "いいえ";
			StarText.text = "あなたがゲームが好きなら、それを評価してください。";
            StarUpText.text = "評価する";

            MailUpText.text = "フィードバック";
            MailText.text = "送信";
            MailNoText.text = "いいえ";
			MailTextVnytri.text = "ゲームの改善にご協力ください！";
			MailPlaceholder.text = "このウィンドウをクリックしてテキストを入力します。";

			HelperText.text = "答えを見つけるには、広告を見る必要があります。 見ていますか？";
            YesHelperText.text = "はい";
            NoHelperText.text = "いいえ";
            HelperUpText.text = "ヒント";

			OkAnswerText.text = "Ok";
			NextLevelAnswerText.text = "通過する";
			AnswerUpText.text = "ヒント";

			PauseUpText.text = "絶え間";


            // Width only for these levels, leaving the scale unchanged. For example, level 9 in
            // Japanese ends with sizeDelta (1133, 477) and the scene's original scale.
            if (LevelSettings.level == 3 ||
               LevelSettings.level == 9 ||
               LevelSettings.level == 23 || LevelSettings.level == 34)
            {
                AnswerText.GetComponent<RectTransform>().sizeDelta = new Vector2(1133f, 477f);
            }

            // Level 11 is the second-widest Japanese layout. It is widened to 1317 and scaled to
            // 0.40/0.35/0.40 so the wider box still fits on screen.
            if (LevelSettings.level == 11)
            {
                AnswerText.GetComponent<RectTransform>().sizeDelta = new Vector2(1317f, 477f);
                AnswerText.GetComponent<RectTransform>().localScale = new Vector3(0.40f, 0.35f, 0.40f);
            }

            if (LevelSettings.level == 13)
            {
                AnswerText.GetComponent<RectTransform>().sizeDelta = new Vector2(969f, 477f);
            }

            if (LevelSettings.level == 14 ||
               LevelSettings.level == 24 ||
               LevelSettings.level == 27 ||
               LevelSettings.level == 32)
            {
                AnswerText.GetComponent<RectTransform>().sizeDelta = new Vector2(1226f, 477f);
                AnswerText.GetComponent<RectTransform>().localScale = new Vector3(0.40f, 0.35f, 0.40f);
            }

            if (LevelSettings.level == 26 ||
                LevelSettings.level == 28 ||
                LevelSettings.level == 36 ||
                LevelSettings.level == 38 ||
                LevelSettings.level == 42)
            {
                AnswerText.GetComponent<RectTransform>().sizeDelta = new Vector2(1271f, 477f);
                AnswerText.GetComponent<RectTransform>().localScale = new Vector3(0.40f, 0.35f, 0.40f);
            }

            if (LevelSettings.level == 29 ||
                LevelSettings.level == 47)
            {
                AnswerText.GetComponent<RectTransform>().sizeDelta = new Vector2(1344f, 477f);
                AnswerText.GetComponent<RectTransform>().localScale = new Vector3(0.40f, 0.35f, 0.40f);
            }

            // Overrides the level-33 scale set at the top of Start. The position (0, 51) from that
            // earlier block stays in effect.
            if (LevelSettings.level == 33)
            {
                AnswerText.GetComponent<RectTransform>().sizeDelta = new Vector2(1161f, 477f);
                AnswerText.GetComponent<RectTransform>().localScale = new Vector3(0.40f, 0.35f, 0.40f);
            }

            if (LevelSettings.level == 35)
            {
                AnswerText.GetComponent<RectTransform>().sizeDelta = new Vector2(1296f, 477f);
                AnswerText.GetComponent<RectTransform>().localScale = new Vector3(0.40f, 0.35f, 0.40f);
            }

            if (LevelSettings.level == 37)
            {
                AnswerText.GetComponent<RectTransform>().sizeDelta = new Vector2(888f, 477f);
            }

            if (LevelSettings.level == 40 || LevelSettings.level == 48)
            {
                AnswerText.GetComponent<RectTransform>().sizeDelta = new Vector2(1171f, 477f);
            }

            // Level 44 is the widest Japanese case at 1507. It gets the smallest scale of these
            // blocks, 0.35/0.30/0.35.
            if (LevelSettings.level == 44)
            {
                AnswerText.GetComponent<RectTransform>().sizeDelta = new Vector2(1507f, 477f);
                AnswerText.GetComponent<RectTransform>().localScale = new Vector3(0.35f, 0.30f, 0.35f);
            }
        }

        // ИТАЛЬЯНСКИЙ
        if (PlayerPrefs.GetString("Language") == "IT")
        {
            // The Italian branch ends by shrinking and re-bounding the continue label, for every
            // level.
            LangFont(fontIT, LevelMaterialFontIT);

            RateText.text = "Valutare";
            RateNoText.text = "No";
			StarText.text = "Se vi piace questo gioco, vi invitiamo a votarlo. Grazie per il vostro sostegno!";
            StarUpText.text = "VALUTARE";

            MailUpText.text = "FEEDBACK";
            MailText.text = "Inviare";
            MailNoText.text = "No";
			MailTextVnytri.text = "Per favore, aiutateci a migliorare il gioco!";
			MailPlaceholder.text = "Fate clic sulla finestra per comporre il testo...";

			HelperText.text = "Per conoscere la risposta, è necessario guardare la pubblicità. Guardiamo?";
            YesHelperText.text = "Sì";
            NoHelperText.text = "No";
            HelperUpText.text = "SUGGERIMENTO";

			OkAnswerText.text = "Ok";
			NextLevelAnswerText.text = "Proseguire";
			AnswerUpText.text = "SUGGERIMENTO";

			PauseUpText.text = "PAUSA";

            NextLevelAnswerText.GetComponent<RectTransform>().localScale = new Vector3(0.35f, 0.30f, 0.35f);
            // The offsets are symmetric. When the anchors meet at one point, the rect is 314.9 by
            // 66.2 units, centered on that point.
            NextLevelAnswerText.GetComponent<RectTransform>().offsetMin = new Vector2(-157.45f, -33.1f);
            NextLevelAnswerText.GetComponent<RectTransform>().offsetMax = new Vector2(157.45f, 33.1f);
        }

        // АНГЛИЙСКИЙ
        if (PlayerPrefs.GetString("Language") == "EN")
        {
            // English sets no layout changes, so its labels use the scene's layout apart from the
            // level-33 adjustment at the top.
            LangFont(fontEN, LevelMaterialFontEN);

            RateText.text = "Rate";
            RateNoText.text = "No";
            StarText.text = "If you like this game, please, rate it. Thank you for the support!";
            StarUpText.text = "RATE";

            MailUpText.text = "FEEDBACK";
            MailText.text = "Sent";
            MailNoText.text = "No";
			MailTextVnytri.text = "Please, help us to improve this game!";
			MailPlaceholder.text = "Click on this window to type the text...";

			HelperText.text = "You need to watch the ads to know the answer. Continue?";
            YesHelperText.text = "Yes";
            NoHelperText.text = "No";
            HelperUpText.text = "HELP";

			OkAnswerText.text = "Ok";
			NextLevelAnswerText.text = "Skip";
			AnswerUpText.text = "HELP";

			PauseUpText.text = "PAUSE";
        }

        // КИТАЙСКИЙ
        if (PlayerPrefs.GetString("Language") == "CH")
        {
            // Chinese changes layout in two ways. The feedback line and the helper dialog are
            // resized for every level, and the answer text only for the levels listed below.
            LangFont(fontCH, LevelMaterialFontCH);

            RateText.text = "评定";
            RateNoText.text = "不是";
            StarText.text = "如果你喜欢我们游戏，请评定它。谢谢你们支持！";
            StarUpText.text = "评定";

            MailUpText.text = "反馈";
            MailText.text = "发";
            MailNoText.text = "不是";
            MailTextVnytri.text = "请帮助我们改进游戏！";
            MailPlaceholder.text = "为写词点击这个窗口";

            HelperText.text = "为了知道答案，你应该看广告。你看吗？";
            YesHelperText.text = "是";
            NoHelperText.text = "不是";
            HelperUpText.text = "提示";

            OkAnswerText.text = "行";
            NextLevelAnswerText.text = "通过";
            AnswerUpText.text = "提示";

            PauseUpText.text = "停顿";

            // Both lines run for any level, unlike the level checks that follow.
            MailTextVnytri.GetComponent<RectTransform>().localScale = new Vector3(0.45f, 0.40f, 0.45f);
            HelperText.GetComponent<RectTransform>().sizeDelta = new Vector2(1138f, 477f);

            // Levels 15 and 44 share width 1205 with a reduced scale. Level 34 below gets the same
            // width but keeps its scale.
            if(LevelSettings.level == 15 || LevelSettings.level == 44)
            {
                AnswerText.GetComponent<RectTransform>().sizeDelta = new Vector2(1205f, 477f);
                AnswerText.GetComponent<RectTransform>().localScale = new Vector3(0.40f, 0.35f, 0.40f);
            }

            if (LevelSettings.level == 34)
            {
                AnswerText.GetComponent<RectTransform>().sizeDelta = new Vector2(1205f, 477f);
            }

            if (LevelSettings.level == 38)
            {
                AnswerText.GetComponent<RectTransform>().sizeDelta = new Vector2(1312f, 477f);
                AnswerText.GetComponent<RectTransform>().localScale = new Vector3(0.40f, 0.35f, 0.40f);
            }

            // Level 43 is the widest Chinese case at 1420, so it uses the smaller 0.38/0.33/0.38
            // scale.
            if (LevelSettings.level == 43)
            {
                AnswerText.GetComponent<RectTransform>().sizeDelta = new Vector2(1420f, 477f);
                AnswerText.GetComponent<RectTransform>().localScale = new Vector3(0.38f, 0.33f, 0.38f);
            }
        }

        // КОРЕЙСКИЙ
        if (PlayerPrefs.GetString("Language") == "KO")
        {
            // The Korean branch changes only the feedback line's layout. It has no level-specific
            // answer adjustments.
            LangFont(fontKO, LevelMaterialFontKO);

            RateText.text = "평가";
            RateNoText.text = "아니요";
            StarText.text = "이 게임을 좋아하시면 평가를 해 주세요. 응원해 주셔서 감사합니다.";
            StarUpText.text = "평가";

            MailUpText.text = "피드백";
            MailText.text = "보내요";
            MailNoText.text = "아니요";
            MailTextVnytri.text = "여러분이 작성해주신 피드백 양식은 게임을 개선하는 데 많은 도움이 됩니다.";
			MailPlaceholder.text = "텍스트 필드를 사용하여 텍스트를 입력할 수 있습니다.";

			HelperText.text = "대답은 알고 싶으면 광고를 봐야 합니다. 볼까요?";
            YesHelperText.text = "네";
            NoHelperText.text = "아니요";
            HelperUpText.text = "힌트";

            OkAnswerText.text = "좋아요";
            NextLevelAnswerText.text = "계속";
            AnswerUpText.text = "힌트";

            PauseUpText.text = "정지";

            // The integer 200 converts implicitly to float. The long Korean feedback sentence gets
            // a 1653-wide box drawn at 0.30/0.25/0.30 scale.
            MailTextVnytri.GetComponent<RectTransform>().sizeDelta = new Vector2(1653f, 200);
            MailTextVnytri.GetComponent<RectTransform>().localScale = new Vector3(0.30f, 0.25f, 0.30f);
        }
    }

    /// <summary>
    /// Gives every Text field of this component the same font, and gives the level TextMesh the
    /// font plus its matching material. Start calls it as the first step of each language branch,
    /// so labels whose text stays unchanged are also redrawn in the language's font. Fields are
    /// written in order without checks, so an unassigned one stops the method at that point.
    /// </summary>
    private void LangFont(Font _font, Material _material)
    {
        HelperText.font = _font;
        YesHelperText.font = _font;
        NoHelperText.font = _font;
        HelperUpText.font = _font;

        OkAnswerText.font = _font;
        NextLevelAnswerText.font = _font;
        AnswerText.font = _font;
        PauseUpText.font = _font;
        AnswerUpText.font = _font;

        // The TextMesh font and the renderer material are set together. A material built for a
        // different font atlas would render the level number with the wrong glyphs.
        LevelTextMesh.font = _font;
        LevelMeshRenderer.material = _material;

        RateText.font = _font;
        RateNoText.font = _font;
        StarText.font = _font;
        StarUpText.font = _font;

        MailUpText.font = _font;
        MailText.font = _font;
        MailNoText.font = _font;
        MailTextVnytri.font = _font;
        MailPlaceholder.font = _font;
    }
}
